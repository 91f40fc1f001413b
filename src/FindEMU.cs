using UnityEngine;

/// <summary>
/// On Keypad3, retargets the camera orbit and the spin and radius controls to EMUTarget.
/// ScaleControl keeps its previous target.
/// </summary>
public class FindEMU : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject OrbitControl;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad3) == true) {
			/* Set the distance from the object */
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().target = GameObject.Find ("EMUTarget").transform;
			// 0.4 is the largest closest distance in these scripts.
			MainCamera.GetComponent <MouseOrbitPlanetarium> ().distanceMin = 0.4f;
			OrbitControl.GetComponent <OrbitSpinControl> ().Target = GameObject.Find("EMUTarget");
			OrbitControl.GetComponent <OrbitRadiusControl> ().Target = GameObject.Find("EMUTarget");
		}
	}
}
