/*
 * On the frame Keypad8 is pressed, leaves only EarthCore active among six Earth variant objects
 * and points the camera orbit (distanceMin 13) and the OrbitControl spin, radius and scale
 * components at the object named "Icosphere".
 */
using UnityEngine;

public class FindEarthCore : MonoBehaviour {
	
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
	
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad8)){
			EarthType.SetActive(false);
			FlatEarth.SetActive(false);
			EarthCore.SetActive(true);
			Geographic.SetActive(false);
			Kai.SetActive(false);
			EarthTypo.SetActive(false);
			
			// Find skips inactive objects, so "Icosphere" has to be active once the toggles above
			// have run.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Icosphere").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 13f;
			
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Icosphere");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Icosphere");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Icosphere");
		}

	}
}
