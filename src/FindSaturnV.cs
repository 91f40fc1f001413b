/*
 * Keypad0 selects the Saturn V: Shuttle, Ares1, JupiterC, Proton and PoliceBox are deactivated,
 * SaturnV is activated, and the camera orbit and OrbitControl's spin, radius and scale components
 * all receive the object named SaturnV.
 */
using UnityEngine;

public class FindSaturnV : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	public GameObject Shuttle;
	public GameObject Ares1;
	public GameObject JupiterC;
	public GameObject Proton;
	public GameObject SaturnV;
	public GameObject PoliceBox;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Any other script in the scene that polls Keypad0 reacts to the same press in the same
		// frame.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad0) == true) {
			Shuttle.SetActive(false);
			Ares1.SetActive(false);
			JupiterC.SetActive(false);
			Proton.SetActive(false);
			SaturnV.SetActive(true);
			PoliceBox.SetActive(false);
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("SaturnV").transform;
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.1f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("SaturnV");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("SaturnV");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("SaturnV");
		}
	}
}
