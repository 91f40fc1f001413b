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
		// Keypad0 is shared with FindRover1 and FindMarsRover1.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad0))
		{
			// This has the same target as FindRover1 but distanceMin 16. Nothing is activated
			// here, so LunarRoverUnity must already be active.
			this.MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("LunarRoverUnity").transform;
			this.MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 16f;
			this.OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("LunarRoverUnity");
			this.OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("LunarRoverUnity");
			this.OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("LunarRoverUnity");
		}
	}
}
