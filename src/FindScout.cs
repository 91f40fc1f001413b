/*
 * Keypad0 makes Scout the only active vehicle of five, nudges all five up along their local y
 * axis, turns SgtSimpleOrbit off on Sandy and on for the other four bodies, and points the camera
 * orbit and OrbitControl's three components at the object named Scout.
 */
using UnityEngine;

public class FindScout : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	public GameObject Scout;
	public GameObject Truck;
	public GameObject TruckBox;
	public GameObject TruckLab;
	public GameObject TruckTank;
	public GameObject Sandy;
	public GameObject Rigid;
	public GameObject Snowny;
	public GameObject EarthLike;
	public GameObject DarkLike;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad0) == true) {
			Scout.SetActive(true);
			Truck.SetActive(false);
			TruckBox.SetActive(false);
			TruckLab.SetActive(false);
			TruckTank.SetActive(false);
			// Translate moves in local space by default and also moves inactive objects, so every
			// press lifts all five vehicles by another 0.05; three presses add 0.15.
			Scout.transform.Translate (0f, 0.05f, 0f);
			Truck.transform.Translate (0f, 0.05f, 0f);
			TruckBox.transform.Translate (0f, 0.05f, 0f);
			TruckLab.transform.Translate (0f, 0.05f, 0f);
			TruckTank.transform.Translate (0f, 0.05f, 0f);
			// Sandy's orbit component is disabled while the other four are re-enabled, which
			// undoes the body that the Truck or TruckBox selector turned off.
			Sandy.GetComponent <SgtSimpleOrbit> ().enabled = false;
			Rigid.GetComponent <SgtSimpleOrbit> ().enabled = true;
			Snowny.GetComponent <SgtSimpleOrbit> ().enabled = true;
			EarthLike.GetComponent <SgtSimpleOrbit> ().enabled = true;
			DarkLike.GetComponent <SgtSimpleOrbit> ().enabled = true;
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("Scout").transform;
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.2f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("Scout");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("Scout");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("Scout");
		}
	}
}
