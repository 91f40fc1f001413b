/*
 * On click, makes this object the focus: Start caches scene objects by name, then OnMouseDown sets
 * the orbit camera's distanceMin to 4.5 and both speeds to 30, hides the launch objects and
 * crosshair, clears LaunchToggle, and retargets the camera and OrbitSpinControl.
 */
using UnityEngine;

public class SelectSunTag : MonoBehaviour {
	public GameObject MainCamera;
	public GameObject Launch;
	public GameObject LaunchCursor;
	public GameObject Bool;
	public GameObject OrbitControl;
	public Collider coll;
	
	// Use this for initialization
	void Start () {
		// GameObject.Find returns null for a missing or inactive name, which would make
		// OnMouseDown throw on first use.
		MainCamera = GameObject.Find("Main Camera");
		Launch = GameObject.Find("LaunchObjects");
		LaunchCursor = GameObject.Find("CrossHair");
		Bool = GameObject.Find("Scripts");
		OrbitControl = GameObject.Find("Scripts");
		coll = GetComponent<Collider>();
		
	}
	void OnMouseDown () {
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMin = 4.5f;
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().xSpeed = 30.0f;
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().ySpeed = 30.0f;
		Launch.SetActive (false);
		LaunchCursor.SetActive (false);
		Bool.GetComponent<LaunchControl> ().LaunchToggle = false;
		
		RaycastHit hit;
		
		Vector3 fwd = transform.TransformDirection(Vector3.forward) * 500;
		Debug.DrawRay(transform.position, fwd, Color.green);
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Only this object's collider is tested, up to 100 units; on a miss the camera keeps its
		// old target, but OrbitSpinControl below is still retargeted.
		if (coll.Raycast(ray, out hit, 100.0f))
		{
			if (hit.collider != null) {
				MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = gameObject.transform;
			}
		}
		OrbitControl.GetComponent<OrbitSpinControl> ().Target = gameObject;
		
	}
}
