/*
 * Works like SetCameraRover but restores distanceMin 16, matching FindRover2: the rover stays
 * kinematic while this is enabled and regains physics and camera focus when disabled.
 */
using UnityEngine;

public class SetCameraRover1 : MonoBehaviour {

	public GameObject MainCamera;

	public GameObject OrbitControl;
	private void Start()
	{
	}
	private void OnEnable()
	{
		GameObject.Find("LunarRoverUnity").GetComponent<Rigidbody>().isKinematic = true;
	}
	
	private void OnDisable()
	{
		// OnDisable also runs when the object is deactivated or destroyed, so the retarget happens
		// then too.
		GameObject.Find("LunarRoverUnity").GetComponent<Rigidbody>().isKinematic = false;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("LunarRoverUnity").transform;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 16f;
		OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("LunarRoverUnity");
		OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("LunarRoverUnity");
		OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("LunarRoverUnity");
	}
}
