/*
 * Keypad1 shows the plain truck among five vehicles, raises all five by 0.05 along local y,
 * disables SgtSimpleOrbit on Snowny alone, and makes the object named Truck the target of the
 * camera orbit and OrbitControl's spin, radius and scale components.
 */
using UnityEngine;

public class FindTruck : MonoBehaviour {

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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad1) == true) {
			Scout.SetActive(false);
			Truck.SetActive(true);
			TruckBox.SetActive(false);
			TruckLab.SetActive(false);
			TruckTank.SetActive(false);
			// The lift also applies to the hidden vehicles, so all five share the same offset and
			// keep their relative heights when the selection changes.
			Scout.transform.Translate (0f, 0.05f, 0f);
			Truck.transform.Translate (0f, 0.05f, 0f);
			TruckBox.transform.Translate (0f, 0.05f, 0f);
			TruckLab.transform.Translate (0f, 0.05f, 0f);
			TruckTank.transform.Translate (0f, 0.05f, 0f);
			Sandy.GetComponent <SgtSimpleOrbit> ().enabled = true;
			Rigid.GetComponent <SgtSimpleOrbit> ().enabled = true;
			// Each body field needs a SgtSimpleOrbit component; otherwise GetComponent finds none
			// and setting enabled throws.
			Snowny.GetComponent <SgtSimpleOrbit> ().enabled = false;
			EarthLike.GetComponent <SgtSimpleOrbit> ().enabled = true;
			DarkLike.GetComponent <SgtSimpleOrbit> ().enabled = true;
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("Truck").transform;
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.2f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("Truck");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("Truck");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("Truck");
		}
	}
}
