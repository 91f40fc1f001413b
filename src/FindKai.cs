/*
 * On the frame UpArrow is pressed, leaves only Kai active among six Earth variant objects and
 * points the camera orbit (distanceMin 13) and the OrbitControl spin, radius and scale components
 * at the object named "Kai's Planet".
 */
using UnityEngine;

public class FindKai : MonoBehaviour {
	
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
	
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.UpArrow)){
			EarthType.SetActive(false);
			FlatEarth.SetActive(false);
			EarthCore.SetActive(false);
			Geographic.SetActive(false);
			Kai.SetActive(true);
			EarthTypo.SetActive(false);
			
			// The apostrophe and space are part of the name, which Find matches exactly, and only
			// on active objects.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Kai's Planet").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 13f;
			
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Kai's Planet");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Kai's Planet");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Kai's Planet");
		}

	}
}
