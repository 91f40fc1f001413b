/*
 * Clicking this object makes it the camera's focus with a 0.7 minimum distance and speeds of 30,
 * and clears the launch toggle. Unlike the other asteroid selector, it leaves the launch objects
 * and crosshair alone.
 */
using UnityEngine;

public class SelectAsteroidTag1 : MonoBehaviour {
	
	public GameObject MainCamera;
    public GameObject Bool;
	
	public GameObject OrbitControl;
	
	public Collider coll;
	
	// Use this for initialization
	void Start () {
		// Find returns null for missing or inactive objects, so these names must match active
		// objects when Start runs.
		MainCamera = GameObject.Find ("Main Camera");
		Bool = GameObject.Find ("Scripts");
		OrbitControl = GameObject.Find ("Scripts");
		coll = GetComponent<Collider> ();
	}
	
	void OnMouseDown () { 
		
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMin = 0.7f;
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().xSpeed = 30f;
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().ySpeed = 30f;
		
		Bool.GetComponent<LaunchControl> ().LaunchToggle = false;
		
		RaycastHit rayHit;
		
		Vector3 fwd = transform.TransformDirection (Vector3.forward);
		Debug.DrawRay (transform.position, fwd * 500f, Color.green);
		
		Ray MouseRay = Camera.main.ScreenPointToRay (Input.mousePosition);
		
		// Only this collider is tested, within 100 units. A miss keeps the old camera target,
		// while OrbitSpinControl.Target is set regardless.
		if (coll.Raycast (MouseRay, out rayHit, 100) && rayHit.collider != null) {
			MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = gameObject.transform;
		}
		OrbitControl.GetComponent<OrbitSpinControl> ().Target = this.gameObject;
	}
}
