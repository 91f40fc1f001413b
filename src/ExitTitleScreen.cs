using UnityEngine;
using ControlFreak2;

public class ExitTitleScreen : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if (CF2Input.GetKeyDown (KeyCode.Escape)) //or whatever key you want, read more here:
		{      
			// Title Screen must be listed in the build settings to load by name.
			Application.LoadLevel("Title Screen"); //load the level
		}   

	}
}
