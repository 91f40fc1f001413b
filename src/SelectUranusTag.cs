/*
 * On a click, it sets the camera orbit's minimum distance to 1.4 and its speeds to 30. It hides
 * the launch objects and crosshair and clears LaunchToggle. It retargets the camera only on a ray
 * hit within 100 units, and always sets OrbitSpinControl's Target to this object.
 */
using UnityEngine;

public class SelectUranusTag : MonoBehaviour {
	
	public GameObject MainCamera;
	public GameObject Launch;
	public GameObject LaunchCursor;
	public GameObject Bool;
	
	public GameObject OrbitControl;
	
	public Collider coll;
	
	// Use this for initialization
	void Start () {
		MainCamera = GameObject.Find("Main Camera");
		// GameObject.Find returns only active objects, so LaunchObjects and CrossHair must still
		// be active when this Start runs.
		Launch = GameObject.Find("LaunchObjects");
		LaunchCursor = GameObject.Find("CrossHair");
		Bool = GameObject.Find ("Scripts");
		OrbitControl = GameObject.Find ("Scripts");
		
		coll = GetComponent<Collider>();
	}
	
	void OnMouseDown()
	{
		MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1.4f;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 30;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 30;
		
		// Once these are deactivated, a later Start in another object can no longer find them by
		// name.
		Launch.SetActive (false);
		LaunchCursor.SetActive(false);
		Bool.GetComponent<LaunchControl>().LaunchToggle = false;

		RaycastHit hit;

		Vector3 vTempVect3;

		vTempVect3 =  transform.TransformDirection(Vector3.forward) * 500;
		Debug.DrawRay(transform.position, vTempVect3, Color.green);
		
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (coll.Raycast(ray, out hit, 100.0f))
		{
			if(hit.collider != null)
			{
				MainCamera.GetComponent<MouseOrbitPlanetarium>().target = gameObject.transform;
			}
		}
		
		OrbitControl.GetComponent<OrbitSpinControl>().Target = gameObject;
	}
}
