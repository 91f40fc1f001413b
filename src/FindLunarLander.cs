/*
 * On Keypad3, activates Apollo and retargets the camera orbit and the three orbit controls to the
 * object named Pivot.
 */
using UnityEngine;
using ControlFreak2;

public class FindLunarLander : MonoBehaviour {

	public GameObject MainCamera;
	
	public GameObject OrbitControl;
	
	public GameObject Apollo;
	
	private void Start()
	{
	}
	
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			// Apollo is activated before the lookups, since Find skips inactive objects.
			Apollo.SetActive(true);
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Pivot").transform;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.01f;
			OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Pivot");
			OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Pivot");
			OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Pivot");
		}
	}
}
