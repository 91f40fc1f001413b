/*
 * Pauses Planet's SgtSimpleOrbit while an object tagged Player is inside this trigger. On exit, it
 * clears the attractor on the object named SpaceShuttleCenter, sets that body's drag to 0.1 and
 * turns the orbit back on.
 */
using UnityEngine;

public class OrbitTrigger1 : MonoBehaviour {

    public GameObject Player;
    public Rigidbody Rb;
    public GameObject Planet;

	// Update is called once per frame
	void Update () {

        // The lookup runs every frame, not once, so Player and Rb follow whichever object
        // currently has this name. If there is no such object, Player is null and the GetComponent
        // call throws.
        Player = GameObject.Find("SpaceShuttleCenter");
        Rb = Player.GetComponent<Rigidbody>(); 
    }

    void OnTriggerEnter(Collider col)
    {

        if (col.gameObject.tag == "Player")
        {

            Planet.GetComponent<SgtSimpleOrbit>().enabled = false;

        }
    }

    void OnTriggerStay(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {

            Planet.GetComponent<SgtSimpleOrbit>().enabled = false;

        }
    }
    void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {

            // This changes the cached shuttle, not col.gameObject, even when another Player-tagged
            // object is the one leaving.
            Player.GetComponent<FauxGravityBody>().m_Attractor = null;
            Rb.drag = 0.1f;
            Planet.GetComponent<SgtSimpleOrbit>().enabled = true;

        }
    }



}
