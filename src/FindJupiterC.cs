/*
 * Each frame checks for a Keypad4 press through ControlFreak2 input; on that frame it shows only
 * the JupiterC model among six, then points the camera orbit and the three orbit-control
 * components at the scene object named JupiterC.
 */
using UnityEngine;

public class FindJupiterC : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	public GameObject Shuttle;
	public GameObject Ares1;
	/// <summary>
	/// This is the one model of the six that this script turns on; the other five are switched off.
	/// </summary>
	public GameObject JupiterC;
	public GameObject Proton;
	public GameObject SaturnV;
	public GameObject PoliceBox;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad4) == true) {
			Shuttle.SetActive(false);
			Ares1.SetActive(false);
			JupiterC.SetActive(true);
			Proton.SetActive(false);
			SaturnV.SetActive(false);
			PoliceBox.SetActive(false);
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("JupiterC").transform;
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.1f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("JupiterC");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("JupiterC");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("JupiterC");
		}
	}
}
