/*
 * K shows or hides the launch panel and its cursor and always hides the search panel. It also
 * alternately freezes and restores camera orbiting through the MouseOrbitPlanetarium speeds.
 */
using UnityEngine;
using ControlFreak2;

    public class LaunchControl : MonoBehaviour {

    public GameObject MainCamera;
    public GameObject Launch;
    public GameObject LaunchCursor;
    public GameObject Search;
	
    public bool LaunchToggle;
	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {

        if (CF2Input.GetKeyDown(KeyCode.K))
        {
            Launch.SetActive(!Launch.activeInHierarchy);
            LaunchCursor.SetActive(!LaunchCursor.activeInHierarchy);
            Search.SetActive(false);

			// This branch follows LaunchToggle, not Launch's active state. OptionsControl and
			// SearchControl reset it to false, so after they close the panel the next K press
			// freezes orbiting again.
			if(!LaunchToggle){
				LaunchToggle = true;
			    MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 0f;
			    MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 0f;
             }else{
				LaunchToggle = false;
			    MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 60f;
				MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 60f;

            }

        }

	}
}
