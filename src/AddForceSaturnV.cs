/*
 * While enabled, pushes the rigidbody along its local up axis on every physics step and keeps the
 * Effects and Smoke objects active.
 */
using UnityEngine;
using ControlFreak2;

public class AddForceSaturnV : MonoBehaviour {

	public float thrust;
	public Rigidbody rb;
	public GameObject Effects;
	public GameObject Smoke;


	void Start() {
		rb = GetComponent<Rigidbody> ();
	}

	void FixedUpdate () {
		rb.AddRelativeForce (0f,thrust,0f,ForceMode.Impulse);	//can change forcemode based on testing outcomes
		Effects.SetActive (true);
		Smoke.SetActive (true);
	}
}
