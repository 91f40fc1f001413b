/*
 * On Keypad3, leaves only Curiosity active among the three Mars objects and retargets the camera
 * orbit and orbit controls to it.
 */
using UnityEngine;
using ControlFreak2;

public class FindCuriosity1 : MonoBehaviour {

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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			Astronaut.SetActive(false);
			MarsRover.SetActive(false);
			Curiosity.SetActive(true);
			// Curiosity is activated first because Find does not see inactive objects; distanceMin
			// here is 6.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Curiosity").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 6f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Curiosity");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Curiosity");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Curiosity");
		}
	}
}
