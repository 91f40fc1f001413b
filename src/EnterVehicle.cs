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
		this.Car = base.GetComponent<SimpleCarController>();
	}
	private void Update()
	{
		// This runs only while enabled. EnterVehicleTrigger enables it when a Respawn-tagged
		// collider enters and disables it on exit.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad1))
		{
			this.AstronautSitting.SetActive(!this.AstronautSitting.activeInHierarchy);
			// This reads the sitting state after the toggle above, so the controller always ends
			// opposite to it. Swapping these two lines would break that.
			this.AstronautController.SetActive(!this.AstronautSitting.activeInHierarchy);
			this.Car.enabled = !this.Car.enabled;
			this.MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("AstronautController (1)").transform;
			this.MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 2f;
			this.OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("AstronautController (1)");
			this.OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("AstronautController (1)");
			this.OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("AstronautController (1)");
		}
	}
}
