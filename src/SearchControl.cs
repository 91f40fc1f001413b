using UnityEngine;
using ControlFreak2;

    public class SearchControl : MonoBehaviour {

    public GameObject MainCamera;
    public GameObject Launch;
	public GameObject LaunchCursor;
	public GameObject Search;
	public GameObject Bool;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (CF2Input.GetKeyDown(KeyCode.I))
        {
            // Flips from activeInHierarchy, so an inactive parent counts as hidden.
            Search.SetActive(!Search.activeInHierarchy);
            Launch.SetActive(false);
			LaunchCursor.SetActive(false);
			
			MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 60f;
			MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 60f;
			
			Bool.GetComponent<LaunchControl>().LaunchToggle = false;
		}
		
	}
}
