/*
 * Keypad0 swaps the Apollo model for the lunar rover and retargets the camera orbit and the three
 * controls on OrbitControl to the object named LunarRoverUnity.
 */
using UnityEngine;

public class FindRover : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	public GameObject Apollo;
	public GameObject LunarRover;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad0) == true) {
			Apollo.SetActive(false);
			// LunarRover is switched on before the lookups below, since GameObject.Find returns
			// only active objects.
			LunarRover.SetActive(true);
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("LunarRoverUnity").transform;
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.2f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("LunarRoverUnity");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("LunarRoverUnity");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("LunarRoverUnity");
		}
	}
}
