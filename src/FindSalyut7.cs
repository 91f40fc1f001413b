using UnityEngine;

/// <summary>
/// On Keypad5, centres the camera and controls on "Salyut 7". The name includes the space, and the
/// object must be active.
/// </summary>
public class FindSalyut7 : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad5) == true) {
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("Salyut 7").transform;
			// 0.015 is the smallest closest distance among these scripts.
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.015f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("Salyut 7");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("Salyut 7");
			OrbitControl.GetComponent <ScaleControl> ().Target = GameObject.Find("Salyut 7");
		}
	}
}
