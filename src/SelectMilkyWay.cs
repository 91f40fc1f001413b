/*
 * Clicking this object focuses the orbit camera on the object named "Milky Way" with a 4.5 minimum
 * distance. It hides the launch, crosshair and search objects and clears the launch toggle. It
 * does no raycast and never sets a spin target.
 */
using UnityEngine;

public class SelectMilkyWay : MonoBehaviour {
	/// <summary>
	/// Start is empty, so every field here must be assigned in the Inspector.
	/// </summary>
	public GameObject MainCamera;
	public GameObject Launch;
	public GameObject LaunchCursor;
	public GameObject Search;
	
	public GameObject Bool;
	
	// Use this for initialization
	void Start () {
	}
	
	void OnMouseDown () { 
		
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().target = GameObject.Find ("Milky Way").transform;
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMin = 4.5f;
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().xSpeed = 30f;
		MainCamera.GetComponent<MouseOrbitPlanetarium> ().ySpeed = 30f;

		Launch.SetActive(false);
		LaunchCursor.SetActive(false);
		Search.SetActive (false);
		Bool.GetComponent<LaunchControl> ().LaunchToggle = false;
	}
}
