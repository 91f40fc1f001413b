/*
 * Clicking this object turns the main camera's orbit controller toward the object named Uranus,
 * hides the launch and search UI, clears the launch toggle and, when a cursor ray hits this
 * collider, hands this object to the spin controller as its target.
 */
using UnityEngine;

public class SelectUranusScale1 : MonoBehaviour {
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

		MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find ("Uranus").transform;
		
		MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.05f;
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
		// Raycast tests only this object's collider, and hits farther than 100 units along the ray
		// fail, so Target stays unchanged even though the camera already moved.
		if (coll.Raycast (ray, out hit, 100.0f))
			if (hit.collider != null) {
			
			OrbitControl.GetComponent<OrbitSpinControl>().Target = this.gameObject;
			
		}
		
		
	}
}
