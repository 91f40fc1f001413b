/*
 * On Keypad5, retargets the main camera orbit and the three orbit controls to PivotCenter, with
 * distanceMin 0.5.
 */
using UnityEngine;
using ControlFreak2;

public class FindISSCupola : MonoBehaviour {
	
	public GameObject MainCamera;
	public GameObject OrbitControl;
	
	private void Start()
	{
	}
	
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad5))
		{
			// FindProminence uses the same PivotCenter name with Keypad1 and distanceMin 12; Find
			// returns one active object with that name.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("PivotCenter").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.5f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("PivotCenter");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("PivotCenter");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("PivotCenter");
		}
	}
}
