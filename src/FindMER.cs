/*
 * On the frame Keypad0 goes down, shows MER, hides Curiosity, and makes the object named MarsRover
 * the target of the camera orbit and of the three controls on OrbitControl.
 */
using UnityEngine;

public class FindMER : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	public GameObject MER;
	public GameObject Curiosity;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad0) == true) {
			// Activation comes before the Find calls because GameObject.Find skips inactive
			// objects; if the name is missing, .transform throws.
			MER.SetActive(true);
			Curiosity.SetActive(false);
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("MarsRover").transform;
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.2f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("MarsRover");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("MarsRover");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("MarsRover");
		}
	}
}
