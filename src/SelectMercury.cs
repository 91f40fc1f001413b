/*
 * Clicking this object focuses the orbit camera on the object named "Mercury" with a 0.3 minimum
 * distance. It also hides the launch, crosshair and search objects and clears the launch toggle.
 * This object goes to the spin controller only when the mouse ray hits it.
 */
using UnityEngine;

public class SelectMercury : MonoBehaviour {
	/// <summary>
	/// Only OrbitControl and coll are filled in Start, so the other references must be set in the
	/// Inspector.
	/// </summary>
	public GameObject MainCamera;
	public GameObject Launch;
	public GameObject LaunchCursor;
	public GameObject Search;

	public GameObject Bool;
	public GameObject OrbitControl;

	public Collider coll;
	
	// Use this for initialization
	void Start () {
		OrbitControl = GameObject.Find("Scripts");
		coll = GetComponent<Collider>();
	}

	void OnMouseDown () { 

		MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find ("Mercury").transform;
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMin = 0.3f;
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().xSpeed = 30f;
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().ySpeed = 30f;

		Launch.SetActive(false);
		LaunchCursor.SetActive(false);
		Search.SetActive (false);
		Bool.GetComponent<LaunchControl> ().LaunchToggle = false;
		
		RaycastHit rayHit;
		
		Vector3 fwd = transform.TransformDirection(Vector3.forward);
		Debug.DrawRay(transform.position, fwd * 500f, Color.green);
		
		Ray MouseRay = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		// The ray is checked against this collider out to 100 units. A miss leaves the spin
		// controller's previous target.
		if (coll.Raycast(MouseRay, out rayHit, 100) && rayHit.collider != null) {
			OrbitControl.GetComponent<OrbitSpinControl>().Target = this.gameObject;
		}
	}
}
