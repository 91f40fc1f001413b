/*
 * Pressing Keypad3 makes Proton the only one of six assigned models left active and sends the
 * camera orbit and OrbitControl's three components to the object found by the name Proton.
 */
using UnityEngine;

public class FindProton : MonoBehaviour {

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
		// GetKeyDown is true only in the frame the key goes down, so holding Keypad3 runs this
		// block once, not every frame.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3) == true) {
			Shuttle.SetActive(false);
			Ares1.SetActive(false);
			JupiterC.SetActive(false);
			Proton.SetActive(true);
			SaturnV.SetActive(false);
			PoliceBox.SetActive(false);
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("Proton").transform;
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.1f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("Proton");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("Proton");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("Proton");
		}
	}
}
