/*
 * On the frame Keypad3 is pressed, leaves only DarkStar active among five star objects, then
 * points the camera's MouseOrbitPlanetarium (distanceMin 3) and the OrbitControl spin, radius and
 * scale components at the object named "DarkStar".
 */
using UnityEngine;

public class FindDarkStar : MonoBehaviour {
	
	public GameObject MainCamera;
	public GameObject OrbitControl;

	public GameObject Arcturus;
	public GameObject DarkStar;
	public GameObject ProximaCentauri;
	public GameObject Sirius;
	public GameObject VYCanisMajoris;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3)){
			Arcturus.SetActive(false);
			DarkStar.SetActive(true);
			ProximaCentauri.SetActive(false);
			Sirius.SetActive(false);
			VYCanisMajoris.SetActive(false);
			
			// DarkStar is activated above first because GameObject.Find only returns active
			// objects, so this lookup depends on that order.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("DarkStar").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 3f;
			
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("DarkStar");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("DarkStar");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("DarkStar");
		}

	}
}
