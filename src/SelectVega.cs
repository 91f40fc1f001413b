/*
 * A click retargets the camera's orbit to the object named Vega with at least 2 units of distance,
 * switches off the launch, cursor and search objects, and sets this object as the spin target
 * after confirming the click ray.
 */
using UnityEngine;

public class SelectVega : MonoBehaviour {

	public GameObject MainCamera ;
	public GameObject Launch ;
	public GameObject LaunchCursor ;
	public GameObject Search ;
	public GameObject Bool ;

	public GameObject OrbitControl ;
	public Collider coll;
	
	// Use this for initialization
	void Start () {
		// Start overwrites any Inspector value with the active object named Scripts; if none
		// exists, the later GetComponent call on it throws.
		OrbitControl = GameObject.Find ("Scripts");
		coll = GetComponent<Collider>();

	}

	
	void OnMouseDown () {

		MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find ("Vega").transform;
		
		MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 2f;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 30;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 30;
		
		Launch.SetActive(false);
		LaunchCursor.SetActive(false);
		Search.SetActive(false);
		
		Bool.GetComponent<LaunchControl>().LaunchToggle = false;

		RaycastHit hit;
		
		
		 
		Vector3 fwd = transform.TransformDirection(Vector3.forward) * 500;
		
		
		Debug.DrawRay(transform.position, fwd, Color.green);
		
		
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (coll.Raycast (ray, out hit, 100.0f))
			if (hit.collider != null) {
			
			OrbitControl.GetComponent<OrbitSpinControl>().Target = this.gameObject;
			
		}
		
		
	}
}
