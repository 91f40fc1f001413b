/*
 * On a click, it sets the camera orbit's minimum distance to 0.6 and its speeds to 30, and clears
 * LaunchToggle. It points the orbit at this object only on a ray hit, and always makes this object
 * OrbitSpinControl's Target.
 */
using UnityEngine;

public class SelectVenusTag1 : MonoBehaviour {

	public GameObject MainCamera;
	public GameObject Bool;
	
	public GameObject OrbitControl;
	
	public Collider coll;
	
	// Use this for initialization
	void Start () {
		MainCamera = GameObject.Find("Main Camera");
		Bool = GameObject.Find ("Scripts");
		OrbitControl = GameObject.Find ("Scripts");
		
		coll = GetComponent<Collider>();
	}
	
	void OnMouseDown()
	{
		MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.6f;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 30;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 30;
		
		Bool.GetComponent<LaunchControl>().LaunchToggle = false;

		RaycastHit hit;

		Vector3 vTempVect3;

		vTempVect3 =  transform.TransformDirection(Vector3.forward) * 500;
		Debug.DrawRay(transform.position, vTempVect3, Color.green);
		
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// A click from beyond 100 units keeps the old camera target, yet the spin target still
		// changes below.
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
