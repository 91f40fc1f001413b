/*
 * On the frame Keypad5 is pressed, leaves only FlatEarth active among six Earth variant objects
 * and points the camera orbit (distanceMin 2) and the OrbitControl spin, radius and scale
 * components at the object named "Flat Earth".
 */
using UnityEngine;

public class FindFlatEarth : MonoBehaviour {
	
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
	
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad5)){
			EarthType.SetActive(false);
			FlatEarth.SetActive(true);
			EarthCore.SetActive(false);
			Geographic.SetActive(false);
			Kai.SetActive(false);
			EarthTypo.SetActive(false);
			
			// If Find returns null here, reading .transform throws and the remaining assignments
			// are skipped for this frame.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Flat Earth").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 2f;
			
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Flat Earth");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Flat Earth");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Flat Earth");
		}

	}
}
