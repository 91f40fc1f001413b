/*
 * On the frame Keypad3 is pressed, points the camera's MouseOrbitPlanetarium (distanceMin 0.7) and
 * the OrbitControl spin, radius and scale components at the object named "Earth".
 */
using UnityEngine;

public class FindEarth : MonoBehaviour {
	
	public GameObject MainCamera;
	public GameObject OrbitControl;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
		// GetKeyDown is true only on the press frame, so these lookups run once per press.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3)){
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Earth").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;
			
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Earth");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Earth");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Earth");
		}

	}
}
