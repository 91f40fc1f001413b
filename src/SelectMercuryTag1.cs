/*
 * On click, makes this object the focus: Start caches scene objects by name, then OnMouseDown sets
 * the orbit camera's distanceMin to 0.3 and both speeds to 30, clears LaunchToggle, and retargets
 * the camera and OrbitSpinControl.
 */
using UnityEngine;

public class SelectMercuryTag1 : MonoBehaviour {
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
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMin = .3f;
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().xSpeed = 30.0f;
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().ySpeed = 30.0f;
		Bool.GetComponent<LaunchControl> ().LaunchToggle = false;
		
		RaycastHit hit;
		
		Vector3 fwd = transform.TransformDirection(Vector3.forward) * 500;
		Debug.DrawRay(transform.position, fwd, Color.green);
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Only this object's collider is tested, up to 100 units; on a miss the camera target
		// stays, while OrbitSpinControl is still retargeted.
		if (coll.Raycast(ray, out hit, 100.0f))
		{
			if (hit.collider != null) {
				MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = gameObject.transform;
			}
		}
		OrbitControl.GetComponent<OrbitSpinControl> ().Target = gameObject;
		
	}
}
