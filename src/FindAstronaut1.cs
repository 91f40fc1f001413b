/*
 * On Keypad3, swaps the lunar rover for the astronaut and retargets the main camera orbit and the
 * three orbit controls to the object named AstronautController.
 */
using UnityEngine;
using ControlFreak2;

public class FindAstronaut1 : MonoBehaviour {

	public GameObject MainCamera;
	
	public GameObject OrbitControl;
	public GameObject Astronaut;
	
	public GameObject LunarRover;
	private void Start()
	{
	}
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			Astronaut.SetActive(true);
			LunarRover.SetActive(false);
			// Find skips inactive objects, so this lookup sees the activation done just above.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("AstronautController").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 2f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("AstronautController");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("AstronautController");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("AstronautController");
		}
	}
}
