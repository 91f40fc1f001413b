using UnityEngine;
using ControlFreak2;

public class FindAstronaut1 : MonoBehaviour {

	public GameObject MainCamera;
	
	public GameObject OrbitControl;
	public GameObject Astronaut;
	
	public GameObject LunarRover;
	private void Start()
	{
	}
	private void Update()
	{
		// Keypad3 is shared with FindLunarLander, FindEnvisat and FindCuriosity1.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3))
		{
			// The astronaut is activated before the Find calls because Find skips inactive
			// objects. The lunar rover is hidden in the same press.
			this.Astronaut.SetActive(true);
			this.LunarRover.SetActive(false);
			this.MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("AstronautController").transform;
			this.MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 2f;
			this.OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("AstronautController");
			this.OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("AstronautController");
			this.OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("AstronautController");
		}
	}
}
