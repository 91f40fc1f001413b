using UnityEngine;

public class FauxGravityBody : MonoBehaviour {

    public Transform m_Attractor;

    void FixedUpdate () {
        if (m_Attractor != null)
            GetComponent<Rigidbody>().AddForce((m_Attractor.position - transform.position).normalized * 9.81f);
    }
}
