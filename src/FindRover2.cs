/*
 * On Keypad0, retargets the main camera orbit and the three orbit controls to LunarRoverUnity with
 * distanceMin 16, without changing which objects are active.
 */
using UnityEngine;
using ControlFreak2;

public class FindRover2 : MonoBehaviour {
	
	public GameObject MainCamera;
	
	public GameObject OrbitControl;
	private void Start()
	{
	}
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad0))
		{
			// SetCameraRover1 restores this same target and distanceMin 16 when it is disabled.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("LunarRoverUnity").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 16f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("LunarRoverUnity");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("LunarRoverUnity");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("LunarRoverUnity");
		}
	}
}
