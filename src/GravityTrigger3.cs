/*
 * Turns gravity on for the Player object's rigidbody while a collider tagged Player is inside this
 * trigger, and turns it off when that collider leaves.
 */
using UnityEngine;

public class GravityTrigger3 : MonoBehaviour
{
	public GameObject Player;
        public Rigidbody Rb;

        void Start ()
        {
                Rb = Player.GetComponent<Rigidbody>();
        }

        void OnTriggerEnter (Collider col)
	{
                if (col.gameObject.tag == "Player")
                {
                        // The change is made to the rigidbody of the Player field, not to col's,
                        // whichever tagged object entered.
                        Player.GetComponent<Rigidbody>().useGravity = true;
                }
        }
	/// <summary>
	/// Setting this again on each physics step restores gravity if anything else turns it off while
	/// the collider is still inside.
	/// </summary>
	void OnTriggerStay (Collider col)
        {
                if (col.gameObject.tag == "Player")
                {
                        Player.GetComponent<Rigidbody>().useGravity = true;
                }
        }

        /// <summary>
        /// Gravity stops when the collider tagged Player leaves.
        /// </summary>
        void OnTriggerExit (Collider col)
        {
                if (col.gameObject.tag == "Player")
                {
                        Player.GetComponent<Rigidbody>().useGravity = false;
                }
        }
}
