/*
 * On Keypad0, leaves only MarsRover active among the astronaut, MarsRover and Curiosity, then
 * retargets the camera orbit and orbit controls to MarsRover.
 */
using UnityEngine;
using ControlFreak2;

public class FindMarsRover1 : MonoBehaviour {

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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad0))
		{
			Astronaut.SetActive(false);
			MarsRover.SetActive(true);
			Curiosity.SetActive(false);
			// Follows the SetActive calls since Find skips inactive objects; the Keypad0, 2 and 3
			// scripts each rewrite the same three active flags.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("MarsRover").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 6f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("MarsRover");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("MarsRover");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("MarsRover");
		}
	}
}
