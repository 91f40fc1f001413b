/*
 * Keypad6 selects the police box: of the six shared model fields, only PoliceBox stays active, and
 * the camera orbit plus the spin, radius and scale controls retarget to the object named "Police
 * Box", with the space in the name.
 */
using UnityEngine;

public class FindPoliceBox : MonoBehaviour {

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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad6) == true) {
			Shuttle.SetActive(false);
			Ares1.SetActive(false);
			JupiterC.SetActive(false);
			Proton.SetActive(false);
			SaturnV.SetActive(false);
			PoliceBox.SetActive(true);
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("Police Box").transform;
			// 0.05 is half the 0.1 that the Proton, Saturn V, Jupiter C and Shuttle selectors set.
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.05f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("Police Box");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("Police Box");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("Police Box");
		}
	}
}
