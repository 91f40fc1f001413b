using UnityEngine;

public class ExitApp : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Reads Unity Input directly rather than CF2Input.
		if (Input.GetKeyDown (KeyCode.Escape)) //or whatever key you want, read more here:
		{                                                                                                           //http://unity3d.com/support/documentation/ScriptReference/Input.GetKeyDown.html
			// Quit is ignored when running in the editor.
			Application.Quit(); 
		}   
	}
}
