/*
 * On Keypad3, points the main camera orbit and the spin, radius and scale controls at the object
 * named envisat.
 */
using UnityEngine;
using ControlFreak2;

public class FindEnvisat : MonoBehaviour {

	public GameObject MainCamera;
	
	public GameObject OrbitControl;
	private void Start()
	{
	}
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			// Nothing is activated here, so envisat must already be active for Find to return it.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("envisat").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.035f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("envisat");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("envisat");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("envisat");
		}
	}
}
