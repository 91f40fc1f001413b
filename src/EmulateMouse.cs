using UnityEngine;

public class EmulateMouse : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	//Every Frame:
	void Update () {
		// Set every frame so touches keep driving mouse events such as OnMouseDown.
		Input.simulateMouseWithTouches = true;
	}
}
