/*
 * Keeps LunarRoverUnity kinematic while this component is enabled; on disable it restores physics
 * and retargets the camera orbit and orbit controls to the rover with distanceMin 2.
 */
using UnityEngine;

public class SetCameraRover : MonoBehaviour {

	public GameObject MainCamera;

	public GameObject OrbitControl;
	private void Start()
	{
	}
	private void OnEnable()
	{
		// OnEnable runs on every enable, the first one included, before Start.
		GameObject.Find("LunarRoverUnity").GetComponent<Rigidbody>().isKinematic = true;
	}
	
	private void OnDisable()
	{
		GameObject.Find("LunarRoverUnity").GetComponent<Rigidbody>().isKinematic = false;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("LunarRoverUnity").transform;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 2f;
		OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("LunarRoverUnity");
		OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("LunarRoverUnity");
		OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("LunarRoverUnity");
	}
}
