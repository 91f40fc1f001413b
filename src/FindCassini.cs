/*
 * When keypad 9 is pressed, enables Saturn and Cassini, disables the other seven assigned objects,
 * and retargets the main camera's orbit and the three orbit-control components to the object named
 * "Cassini".
 */
using UnityEngine;
using ControlFreak2;

public class FindCassini : MonoBehaviour {
	public GameObject MainCamera;
	public GameObject OrbitControl;
	
	public GameObject Saturn;
	public GameObject Jupiter;
	public GameObject Voyager;
	public GameObject NewHorizons;
	public GameObject Pioneer;
	public GameObject Cassini;
	public GameObject Juno;
	public GameObject TheSun;
	public GameObject DeepImpact;

	void Start () {
	
	}
	

	void Update () {

			if (CF2Input.GetKeyDown(KeyCode.Keypad9)){
				
				// The objects are toggled before the name lookups below because GameObject.Find
				// skips inactive objects.
				Saturn.SetActive(true);
				Jupiter.SetActive(false);
				Voyager.SetActive(false);
				NewHorizons.SetActive(false);
				Pioneer.SetActive(false);
				Cassini.SetActive(true);
				Juno.SetActive(false);
				TheSun.SetActive(false);
				DeepImpact.SetActive(false);
				
				
				MainCamera.GetComponent<MouseOrbitPlanetarium>().target=GameObject.Find("Cassini").transform;
				MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin=0.013f;
				
				// Each control receives its own fresh Find result; all resolve the same name, so
				// they share one target.
				OrbitControl.GetComponent<OrbitSpinControl>().Target=GameObject.Find("Cassini");
				OrbitControl.GetComponent<OrbitRadiusControl>().Target=GameObject.Find("Cassini");
				OrbitControl.GetComponent<ScaleControl>().Target=GameObject.Find("Cassini");
				
			}
		
		
	}
}
