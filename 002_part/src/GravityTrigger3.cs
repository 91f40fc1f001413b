using UnityEngine;

public class GravityTrigger3 : MonoBehaviour
{
	public GameObject Player;
        public Rigidbody Rb;

        void Start ()
        {
                Rb = Player.GetComponent<Rigidbody>();
        }

        /// <summary>
        /// Gravity acts on Player only while a collider tagged Player is inside this trigger.
        /// </summary>
        void OnTriggerEnter (Collider col)
	{
                if (col.gameObject.tag == "Player")
                {
                        Player.GetComponent<Rigidbody>().useGravity = true;
                }
        }
	/// <summary>
	/// Gravity is set again each physics step while inside, overriding any change made meanwhile.
	/// </summary>
	void OnTriggerStay (Collider col)
        {
                if (col.gameObject.tag == "Player")
                {
                        Player.GetComponent<Rigidbody>().useGravity = true;
                }
        }

        /// <summary>
        /// This has no tag check, so any collider leaving turns gravity off.
        /// </summary>
        void OnTriggerExit ()
        {
                Player.GetComponent<Rigidbody>().useGravity = false;
        }
}
