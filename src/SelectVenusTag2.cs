/*
 * Clicking this object sets the camera orbit script's minimum distance to 0.7 and speeds to 30,
 * and clears the launch toggle. It retargets the camera to this object only when the cursor ray
 * meets its collider within 100 units. It then sets this object as the spin control's target in
 * every case.
 */
using UnityEngine;

public class SelectVenusTag2 : MonoBehaviour {
	
	public GameObject MainCamera;
	public GameObject Bool;
	public GameObject OrbitControl;
	public Collider coll;
	
	// Use this for initialization
	void Start () {
		MainCamera = GameObject.Find("Main Camera");
		Bool = GameObject.Find("Scripts");
		OrbitControl = GameObject.Find("Scripts");
		coll = GetComponent<Collider>();
	}
	
	void OnMouseDown () {
		MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 30;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 30;
		
		Bool.GetComponent<LaunchControl>().LaunchToggle = false;
		
		
		RaycastHit hit;
		Vector3 fwd = transform.TransformDirection (Vector3.forward) * 500;
		Debug.DrawRay(transform.position, fwd, Color.green);
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		
		if (coll.Raycast(ray, out hit, 100.0F) && hit.collider != null)
		{
			MainCamera.GetComponent<MouseOrbitPlanetarium>().target = gameObject.transform;
		}
		
		// Runs after the raycast branch and does not depend on its outcome, so a miss still
		// changes the spin target.
		OrbitControl.GetComponent<OrbitSpinControl>().Target = gameObject;
	}
}
