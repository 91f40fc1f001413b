/*
 * When this object is clicked, it aims MainCamera's MouseOrbitPlanetarium at the object named 1H,
 * with a minimum distance of 0.7 and speeds of 30. It then hides Launch, LaunchCursor and Search,
 * clears LaunchToggle, and hands this object to OrbitSpinControl.
 */
using UnityEngine;

public class Select1H : MonoBehaviour {
	
	/// <summary>
	/// These are set in the Inspector, since Start does not look them up.
	/// </summary>
	public GameObject MainCamera;
	
	public GameObject Launch;
	public GameObject LaunchCursor;
	public GameObject Search;
	public GameObject Bool;
	
	public GameObject OrbitControl;
	
	public Collider coll;
	
	// Use this for initialization
	void Start () {
		OrbitControl = GameObject.Find ("Scripts");
		
		coll = GetComponent<Collider>();
	}
	
	void OnMouseDown()
	{
		MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("1H").transform;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.7f;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 30;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 30;
		
		Launch.SetActive (false);
		LaunchCursor.SetActive(false);
		Search.SetActive (false);
		Bool.GetComponent<LaunchControl>().LaunchToggle = false;
		
		RaycastHit hit;
		Vector3 vTempVect3;
		
		vTempVect3 =  transform.TransformDirection(Vector3.forward) * 500;
		Debug.DrawRay(transform.position, vTempVect3, Color.green);
		
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// A click from more than 100 units along the cursor ray leaves OrbitSpinControl's previous
		// Target unchanged.
		if (coll.Raycast(ray, out hit, 100.0f))
		{
			if(hit.collider != null)
			{
				OrbitControl.GetComponent<OrbitSpinControl>().Target = gameObject;
			}
		}
	}
}
