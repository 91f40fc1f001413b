/*
 * On Keypad1, retargets the main camera orbit and the three orbit controls to PivotCenter with
 * distanceMin 12.
 */
using UnityEngine;
using ControlFreak2;

public class FindProminence : MonoBehaviour {

	public GameObject MainCamera;
	
	public GameObject OrbitControl;
	private void Start()
	{
	}
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad1))
		{
			// Same target name as FindISSCupola, which uses Keypad5 and distanceMin 0.5 instead.
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("PivotCenter").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 12f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("PivotCenter");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("PivotCenter");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("PivotCenter");
		}
	}
}
