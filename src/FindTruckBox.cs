/*
 * Keypad3 activates TruckBox and hides the other four vehicles, shifts all five up by 0.05 local
 * units, stops SgtSimpleOrbit only on Rigid, then retargets the camera orbit and OrbitControl's
 * three components to the object named TruckBox.
 */
using UnityEngine;

public class FindTruckBox : MonoBehaviour {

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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3) == true) {
			Scout.SetActive(false);
			Truck.SetActive(false);
			// TruckBox is activated ahead of the Find calls below because GameObject.Find ignores
			// inactive objects; if it were left inactive, the lookup would return null and
			// .transform would throw.
			TruckBox.SetActive(true);
			TruckLab.SetActive(false);
			TruckTank.SetActive(false);
			Scout.transform.Translate (0f, 0.05f, 0f);
			Truck.transform.Translate (0f, 0.05f, 0f);
			TruckBox.transform.Translate (0f, 0.05f, 0f);
			TruckLab.transform.Translate (0f, 0.05f, 0f);
			TruckTank.transform.Translate (0f, 0.05f, 0f);
			Sandy.GetComponent <SgtSimpleOrbit> ().enabled = true;
			Rigid.GetComponent <SgtSimpleOrbit> ().enabled = false;
			Snowny.GetComponent <SgtSimpleOrbit> ().enabled = true;
			EarthLike.GetComponent <SgtSimpleOrbit> ().enabled = true;
			DarkLike.GetComponent <SgtSimpleOrbit> ().enabled = true;
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("TruckBox").transform;
			// This is the same 0.2 that the Scout and Truck selectors set, so switching among
			// these vehicles leaves distanceMin unchanged.
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.2f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("TruckBox");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("TruckBox");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("TruckBox");
		}
	}
}
