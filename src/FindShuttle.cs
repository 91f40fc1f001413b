/*
 * On a Keypad2 press, leaves only Shuttle active among the six launch models and retargets the
 * camera orbit and the three OrbitControl components to the object named SpaceShuttle.
 */
using UnityEngine;

public class FindShuttle : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	/// <summary>
	/// Every model field must be assigned in the Inspector; an unassigned one makes its SetActive
	/// call throw and stops the rest of the block, including the retargeting.
	/// </summary>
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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad2) == true) {
			Shuttle.SetActive(true);
			Ares1.SetActive(false);
			JupiterC.SetActive(false);
			Proton.SetActive(false);
			SaturnV.SetActive(false);
			PoliceBox.SetActive(false);
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("SpaceShuttle").transform;
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.1f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("SpaceShuttle");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("SpaceShuttle");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("SpaceShuttle");
		}
	}
}
