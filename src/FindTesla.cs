/*
 * On Keypad4, retargets the main camera orbit and the three orbit controls to the object named
 * Tesla.
 */
using UnityEngine;
using ControlFreak2;

public class FindTesla : MonoBehaviour {

	public GameObject MainCamera;
	
	public GameObject OrbitControl;
	private void Start()
	{
	}
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad4))
		{
			// Each Find searches the scene again by name; distanceMin for this target is 0.03.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Tesla").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.03f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Tesla");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Tesla");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Tesla");
		}
	}
}
