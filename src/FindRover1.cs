/*
 * On Keypad0, hides the astronaut, shows the lunar rover and retargets the camera orbit and orbit
 * controls to LunarRoverUnity.
 */
using UnityEngine;
using ControlFreak2;

public class FindRover1 : MonoBehaviour {

	public GameObject MainCamera;
	
	public GameObject OrbitControl;
	public GameObject Astronaut;
	
	public GameObject LunarRover;
	private void Start()
	{
	}
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad0))
		{
			Astronaut.SetActive(false);
			LunarRover.SetActive(true);
			// Lookups follow the activation because Find skips inactive objects; FindAstronaut1
			// reverses this swap on Keypad3.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("LunarRoverUnity").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 2f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("LunarRoverUnity");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("LunarRoverUnity");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("LunarRoverUnity");
		}
	}
}
