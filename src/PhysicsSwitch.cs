/*
 * On Keypad5, makes this Rigidbody non-kinematic so physics moves it, and enables its BoxCollider
 * so it collides.
 */
using UnityEngine;
using ControlFreak2;

public class PhysicsSwitch : MonoBehaviour {

	private Rigidbody RocketBodyPart;
	
	private void Start()
	{
		RocketBodyPart = GetComponent<Rigidbody>();
	}
	
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad5))
		{
			RocketBodyPart.isKinematic = false;
			RocketBodyPart.GetComponent<BoxCollider>().enabled = true;
		}
	}
}
