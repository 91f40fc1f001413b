/*
 * A mouse press on this object orbits the camera around the object named Venus at a minimum
 * distance of 0.013, deactivates the launch and search interface, and registers this object with
 * the spin controller when the click ray hits its collider.
 */
using UnityEngine;

public class SelectVenusScale1 : MonoBehaviour {
	public GameObject MainCamera ;
	public GameObject Launch ;
	public GameObject LaunchCursor ;
	public GameObject Search ;
	public GameObject Bool ;

	public GameObject OrbitControl ;
	public Collider coll;
	
	// Use this for initialization
	void Start () {
		OrbitControl = GameObject.Find ("Scripts");
		coll = GetComponent<Collider>();

	}

	void OnMouseDown () {

		MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find ("Venus").transform;
		
		MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.013f;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 30;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 30;
		
		Launch.SetActive(false);
		LaunchCursor.SetActive(false);
		Search.SetActive(false);
		
		Bool.GetComponent<LaunchControl>().LaunchToggle = false;
		

		RaycastHit hit;
		
		
		 
		Vector3 fwd = transform.TransformDirection(Vector3.forward) * 500;
		
		
		// Draws a 500-unit green debug line along the local forward axis; it plays no part in the
		// hit test below.
		Debug.DrawRay(transform.position, fwd, Color.green);
		
		
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (coll.Raycast (ray, out hit, 100.0f))
			if (hit.collider != null) {
			
			OrbitControl.GetComponent<OrbitSpinControl>().Target = this.gameObject;
			
		}
		
		
	}
}
