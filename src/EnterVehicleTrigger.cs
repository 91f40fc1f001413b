/*
 * Shows the enter/exit icon while a Respawn-tagged collider overlaps this trigger, and enables
 * EnterVehicle only during that overlap, so its Keypad1 toggle works only near the vehicle.
 */
using UnityEngine;

public class EnterVehicleTrigger : MonoBehaviour {

	public GameObject AstronautSitting;
	public GameObject AstronautController;
	public GameObject EnterExitIcon;
	public GameObject Rover;

	private SimpleCarController Car;
	private EnterVehicle Enter;

	private void Start()
	{
		Car = GetComponent<SimpleCarController>();
		Enter = GetComponent<EnterVehicle>();
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Respawn")
		{
			AstronautSitting.SetActive(false);
			AstronautController.SetActive(true);
			EnterExitIcon.SetActive(true);
			// EnterVehicle is fetched from this same GameObject in Start, so both scripts must sit
			// on one object.
			Enter.enabled = true;
		}
	}
	
	/// <summary>
	/// Reapplies the shown state on every physics step of the overlap, without touching Enter.
	/// </summary>
	private void OnTriggerStay(Collider other)
	{
		if (other.gameObject.tag == "Respawn")
		{
			AstronautSitting.SetActive(false);
			AstronautController.SetActive(true);
			EnterExitIcon.SetActive(true);
		}
	}

	private void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Respawn")
		{
			AstronautSitting.SetActive(false);
			AstronautController.SetActive(true);
			EnterExitIcon.SetActive(false);
			Enter.enabled = false;
		}
	}
}
