using UnityEngine;

/// <summary>
/// On Keypad5, centres the camera and controls on Probe, which must already be active for Find to
/// return it.
/// </summary>
public class FindProbe : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// FindISS and FindSalyut7 read the same key. Together in one scene, the last Update to run
		// sets the target.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad5) == true) {
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("Probe").transform;
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.1f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("Probe");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("Probe");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("Probe");
		}
	}
}
