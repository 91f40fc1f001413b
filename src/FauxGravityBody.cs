/*
 * Each physics step pulls the Rigidbody toward m_Attractor with the same force at every distance;
 * without an attractor, it does nothing.
 */
using UnityEngine;

public class FauxGravityBody : MonoBehaviour {

    public Transform m_Attractor;

    void FixedUpdate () {
        Rigidbody body = GetComponent<Rigidbody>();
        if (m_Attractor != null)
            body.AddForce((m_Attractor.position - transform.position).normalized * 9.81f * body.mass);
    }
}
