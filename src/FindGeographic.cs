/*
 * On the frame Keypad9 is pressed, leaves only Geographic active among six Earth variant objects
 * and points the camera orbit (distanceMin 13) and the OrbitControl spin, radius and scale
 * components at the object named "GeographicEarth".
 */
using UnityEngine;

public class FindGeographic : MonoBehaviour {
	
	public GameObject MainCamera;
	public GameObject OrbitControl;
	
	public GameObject EarthType;
	public GameObject FlatEarth;
	public GameObject EarthCore;
	public GameObject Geographic;
	public GameObject Kai;
	public GameObject EarthTypo;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad9)){
			EarthType.SetActive(false);
			FlatEarth.SetActive(false);
			EarthCore.SetActive(false);
			Geographic.SetActive(true);
			Kai.SetActive(false);
			EarthTypo.SetActive(false);
			
			// The searched name differs from the field name, so renaming the "GeographicEarth"
			// object in the scene breaks every lookup below.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("GeographicEarth").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 13f;
			
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("GeographicEarth");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("GeographicEarth");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("GeographicEarth");
		}

	}
}
