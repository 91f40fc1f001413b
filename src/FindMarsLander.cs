using UnityEngine;

/// <summary>
/// On Keypad1, centres the camera and controls on Lander without changing which models are shown.
/// </summary>
public class FindMarsLander : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Lander must already be active. Otherwise Find returns null and .transform throws.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad1) == true) {
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("Lander").transform;
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.2f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("Lander");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("Lander");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("Lander");
		}
	}
}
