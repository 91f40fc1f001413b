/*
 * On Keypad1, retargets the main camera orbit and the spin, radius and scale controls to the
 * object named LLRV.
 */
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
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad1))
		{
			// No object is activated here, so LLRV must already be active for Find to return it.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("LLRV").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 6f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("LLRV");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("LLRV");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("LLRV");
		}
	}
}
