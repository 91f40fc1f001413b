/*
 * Pressing keypad 6 points the orbit camera and the spin, radius and scale controls at the scene
 * object named City, which is looked up by name on each press.
 */
using UnityEngine;

public class FindCity : MonoBehaviour {
	public GameObject MainCamera;
	public GameObject OrbitControl;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
				if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad6)) {
						GameObject tempgob = GameObject.Find ("City");
						MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = tempgob.transform;
						// Sets the camera's minimum orbit distance to 0.5 so it can move in close
						// to the city.
						MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMin = 0.5f;
						OrbitControl.GetComponent<OrbitSpinControl> ().Target = tempgob;
						OrbitControl.GetComponent<OrbitRadiusControl> ().Target = tempgob;
						OrbitControl.GetComponent<ScaleControl> ().Target = tempgob;
				}
	}
}
