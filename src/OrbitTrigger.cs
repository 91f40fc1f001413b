/*
 * Pauses Planet's SgtSimpleOrbit while an object tagged Player is inside this trigger. On exit, it
 * clears Apollo's FauxGravityBody attractor, sets its drag to 0.1 and resumes the orbit. Start has
 * to find an object named Apollo, because the exit handler changes the cached Player and Rb and
 * not the collider that left.
 */
using UnityEngine;

public class OrbitTrigger : MonoBehaviour {

    public GameObject Player;
    public Rigidbody Rb;
    public GameObject Planet;

	void Start () {

        Player = GameObject.Find("Apollo");
        Rb = Player.GetComponent<Rigidbody>(); 
    }
	
	void OnTriggerEnter (Collider col) {

        if (col.gameObject.tag == "Player") { 

        Planet.GetComponent<SgtSimpleOrbit>().enabled = false;

        }
    }

    /// <summary>
    /// Disabling the orbit on every stay step keeps it off for as long as the player remains
    /// inside.
    /// </summary>
    void OnTriggerStay(Collider col)
    {
        if(col.gameObject.tag == "Player") { 

	    Planet.GetComponent<SgtSimpleOrbit>().enabled = false;

        }
    }
    void OnTriggerExit(Collider col) {

        if (col.gameObject.tag == "Player") {

        Player.GetComponent<FauxGravityBody>().m_Attractor = null;
        Rb.drag = 0.1f;
        Planet.GetComponent<SgtSimpleOrbit>().enabled = true;

        }
    }



}
