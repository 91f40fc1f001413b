/*
 * On the frame KeypadEnter is pressed, leaves only EarthTypo active among six Earth variant
 * objects and points the camera orbit (distanceMin 13) and the OrbitControl spin, radius and scale
 * components at the object named "Topographic Earth".
 */
using UnityEngine;

public class FindEarthTypo : MonoBehaviour {
	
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
	
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.KeypadEnter)){
			EarthType.SetActive(false);
			FlatEarth.SetActive(false);
			EarthCore.SetActive(false);
			Geographic.SetActive(false);
			Kai.SetActive(false);
			EarthTypo.SetActive(true);
			
			// Activation runs before this Find because Find skips inactive objects; the name,
			// space included, must match the hierarchy exactly.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Topographic Earth").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 13f;
			
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Topographic Earth");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Topographic Earth");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Topographic Earth");
		}

	}
}
