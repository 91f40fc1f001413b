/*
 * On the frame Keypad3 is pressed, leaves only EarthType active among six Earth variant objects
 * and points the camera orbit (distanceMin 13) and the OrbitControl spin, radius and scale
 * components at the object named "Earth".
 */
using UnityEngine;

public class FindEarthType : MonoBehaviour {
	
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
	
		// GetKeyDown is true only on the press frame, so holding the key does not repeat the
		// toggles and lookups.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3)){
			EarthType.SetActive(true);
			FlatEarth.SetActive(false);
			EarthCore.SetActive(false);
			Geographic.SetActive(false);
			Kai.SetActive(false);
			EarthTypo.SetActive(false);
			
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Earth").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 13f;
			
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Earth");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Earth");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Earth");
		}

	}
}
