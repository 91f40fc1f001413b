/*
 * On Keypad2, shows the astronaut, hides both Mars rover objects, and retargets the camera orbit
 * and the three orbit controls to AstronautController.
 */
using UnityEngine;
using ControlFreak2;

public class FindAstronaut2 : MonoBehaviour {

	public GameObject MainCamera;
	
	public GameObject OrbitControl;
	public GameObject Astronaut;
	
	public GameObject MarsRover;
	
	public GameObject Curiosity;
	private void Start()
	{
	}
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad2))
		{
			Astronaut.SetActive(true);
			MarsRover.SetActive(false);
			Curiosity.SetActive(false);
			// Comes after the SetActive calls because Find skips inactive objects; distanceMin 2
			// matches FindAstronaut1.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("AstronautController").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 2f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("AstronautController");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("AstronautController");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("AstronautController");
		}
	}
}
