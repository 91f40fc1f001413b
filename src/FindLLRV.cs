using UnityEngine;
using ControlFreak2;

public class FindLLRV : MonoBehaviour {

	public GameObject MainCamera;
	
	public GameObject OrbitControl;
	private void Start()
	{
	}
	private void Update()
	{
		// Keypad1 is shared with FindProminence and EnterVehicle, and every enabled one reacts to
		// the same press.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad1))
		{
			// Find skips inactive objects, so LLRV must be active.
			this.MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("LLRV").transform;
			this.MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 6f;
			this.OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("LLRV");
			this.OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("LLRV");
			this.OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("LLRV");
		}
	}
}
