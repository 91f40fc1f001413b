/*
 * Left Alt toggles the options panel and closes the launch panel, its cursor and the solar edit
 * panel. It also restores both orbit speeds to 60.
 */
using UnityEngine;
using ControlFreak2;

    public class OptionsControl : MonoBehaviour {

    public GameObject MainCamera;
    public GameObject Launch;
	public GameObject LaunchCursor;
    public GameObject SolarEdit;
    public GameObject Options;
    public GameObject Bool;
	
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

        if (CF2Input.GetKeyDown(KeyCode.LeftAlt))
        {
            Options.SetActive(!Options.activeInHierarchy);
            Launch.SetActive(false);
			LaunchCursor.SetActive(false);
            SolarEdit.SetActive(false);
			
			MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 60f;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 60f;
			
			// Bool must carry the LaunchControl. Clearing its LaunchToggle keeps it in step with
			// the speeds just restored, so the next K press freezes orbiting.
			Bool.GetComponent<LaunchControl>().LaunchToggle = false;
			
		}

	}
}
