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
		this.Car = base.GetComponent<SimpleCarController>();
		this.Enter = base.GetComponent<EnterVehicle>();
	}

	/// <summary>
	/// All three callbacks compare the tag exactly, and only Respawn-tagged colliders count.
	/// </summary>
	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Respawn")
		{
			this.AstronautSitting.SetActive(false);
			this.AstronautController.SetActive(true);
			this.EnterExitIcon.SetActive(true);
			// EnterVehicle accepts Keypad1 only while the tagged collider is inside.
			this.Enter.enabled = true;
		}
	}
	
	private void OnTriggerStay(Collider other)
	{
		if (other.gameObject.tag == "Respawn")
		{
			// Stay repeats this every physics step while inside, so these objects are reset on
			// each step.
			this.AstronautSitting.SetActive(false);
			this.AstronautController.SetActive(true);
			this.EnterExitIcon.SetActive(true);
		}
	}

	private void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Respawn")
		{
			// On exit the astronaut is left standing and the icon is hidden.
			this.AstronautSitting.SetActive(false);
			this.AstronautController.SetActive(true);
			this.EnterExitIcon.SetActive(false);
			this.Enter.enabled = false;
		}
	}
}
