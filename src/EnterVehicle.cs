/*
 * Each Keypad1 press swaps the sitting and walking astronaut, flips the car controller on or off,
 * and points the camera orbit and the three orbit controls at the walking astronaut.
 */
using UnityEngine;
using ControlFreak2;

public class EnterVehicle : MonoBehaviour {
	public GameObject AstronautSitting;
	public GameObject AstronautController;
	public GameObject EnterExitIcon;
	public GameObject Rover;
	public GameObject MainCamera;
	public GameObject OrbitControl;

	private SimpleCarController Car;
	private void Start()
	{
		Car = GetComponent<SimpleCarController>();
	}
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad1))
		{
			AstronautSitting.SetActive(!AstronautSitting.activeInHierarchy);
			// Reads the state set on the line above, so with active parents the controller ends
			// opposite the sitting figure: sitting on, controller off.
			AstronautController.SetActive(!AstronautSitting.activeInHierarchy);
			Car.enabled = !Car.enabled;
			// The target is looked up by name on every press, not cached.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("AstronautController (1)").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 2f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("AstronautController (1)");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("AstronautController (1)");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("AstronautController (1)");
		}
	}
}
