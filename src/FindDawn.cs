/*
 * On the frame Keypad4 is pressed, points the camera's MouseOrbitPlanetarium (distanceMin 0.5) and
 * the OrbitControl spin, radius and scale components at the object named "Dawn".
 */
using UnityEngine;

public class FindDawn : MonoBehaviour {
	
	public GameObject MainCamera;
	public GameObject OrbitControl;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad4)){
			// Find only sees active objects, so "Dawn" must already be active.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Dawn").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.5f;
			
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Dawn");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Dawn");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Dawn");
		}

	}
}
