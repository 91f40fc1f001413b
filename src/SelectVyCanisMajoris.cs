/*
 * A click on this object sends the camera orbit to the object named Vy Canis Majoris with a
 * 1000-unit minimum distance, disables the launch, cursor and search objects, resets the launch
 * toggle and sets this object as the spin target after a confirming raycast.
 */
using UnityEngine;

public class SelectVyCanisMajoris : MonoBehaviour {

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

		// Find must match the full name, spaces included; with no active match it returns null and
		// reading transform throws.
		MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find ("Vy Canis Majoris").transform;
		
		MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1000.0f;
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
