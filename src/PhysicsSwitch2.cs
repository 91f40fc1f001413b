/*
 * On Keypad5, the key PhysicsSwitch also uses, disables the BoxCollider on this Rigidbody's
 * object.
 */
using UnityEngine;
using ControlFreak2;

public class PhysicsSwitch2 : MonoBehaviour {

	private Rigidbody MainBody;
	
	private void Start()
	{
		MainBody = GetComponent<Rigidbody>();
	}
	
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad5))
		{
			MainBody.GetComponent<BoxCollider>().enabled = false;
		}
	}
}
