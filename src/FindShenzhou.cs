/*
 * On Keypad4, retargets the main camera orbit and the spin, radius and scale controls to the
 * object named shenzhouV.
 */
using UnityEngine;
using ControlFreak2;

public class FindShenzhou : MonoBehaviour {

	public GameObject MainCamera;
	
	public GameObject OrbitControl;
	private void Start()
	{
	}
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad4))
		{
			// shenzhouV must be active, since Find returns null for inactive objects and reading
			// transform would then throw.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("shenzhouV").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.09f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("shenzhouV");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("shenzhouV");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("shenzhouV");
		}
	}
}
