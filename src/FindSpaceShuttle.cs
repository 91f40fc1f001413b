using UnityEngine;

/// <summary>
/// On G, centres the camera and controls on SpaceShuttle without activating it. It must already be
/// active, or Find returns null.
/// </summary>
public class FindSpaceShuttle : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.G) == true) {
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("SpaceShuttle").transform;
			// This is four times closer than the 0.1 FindShuttle sets for the same object.
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.025f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("SpaceShuttle");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("SpaceShuttle");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("SpaceShuttle");
		}
	}
}
