using UnityEngine;
using ControlFreak2;

public class FindMarsRover1 : MonoBehaviour {

	public GameObject MainCamera;
	
	public GameObject OrbitControl;
	public GameObject Astronaut;
	
	public GameObject MarsRover;
	
	public GameObject Curiosity;
	private void Start()
	{
	}
	private void Update()
	{
		// Keypad0 is shared with FindRover1 and FindRover2.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad0))
		{
			// MarsRover is activated before the Find calls because Find skips inactive objects.
			// The others are hidden in the same press.
			this.Astronaut.SetActive(false);
			this.MarsRover.SetActive(true);
			this.Curiosity.SetActive(false);
			this.MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("MarsRover").transform;
			this.MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 6f;
			this.OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("MarsRover");
			this.OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("MarsRover");
			this.OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("MarsRover");
		}
	}
}
