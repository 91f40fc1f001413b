using UnityEngine;

public class FauxGravityBody : MonoBehaviour {

    public Transform m_Attractor;
}
