using UnityEngine;

/// <summary>
/// On Keypad5, centres the camera orbit and all three controls on the object named ISS, which must
/// be active for Find to see it.
/// </summary>
public class FindISS : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// FindProbe and FindSalyut7 also read Keypad5. If they share a scene, the Update that runs
		// last sets the target.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad5) == true) {
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("ISS").transform;
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.018f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("ISS");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("ISS");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("ISS");
		}
	}
}
