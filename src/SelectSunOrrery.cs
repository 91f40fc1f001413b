/*
 * Clicking this object aims the main camera's orbit script at the object named "The Sun" with a
 * minimum distance of 3 and speeds of 30. It hides the launch objects and clears the launch
 * toggle. No raycast or spin control is used here.
 */
using UnityEngine;

public class SelectSunOrrery : MonoBehaviour {
	
	
	/// <summary>
	/// All five fields are set only in the Inspector, since Start is empty.
	/// </summary>
	public GameObject MainCamera;
	public GameObject Launch;
	public GameObject LaunchCursor;
	public GameObject Search;
	public GameObject Bool;
	
	void Start () 
	{
	}
	
	void OnMouseDown () 
	{
		
		MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("The Sun").transform;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 3;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 30;
		MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 30;
		
		Launch.SetActive(false);
		LaunchCursor.SetActive(false);
		Search.SetActive(false);
		Bool.GetComponent<LaunchControl>().LaunchToggle = false;
	}
}
