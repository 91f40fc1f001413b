using UnityEngine;
using ControlFreak2;

public class ClearScores : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
	
		if (CF2Input.GetKeyDown(KeyCode.R))
		{
			// Resets the time scale and wipes every saved preference, including the first-run
			// flags.
			Time.timeScale=1;
			PlayerPrefs.DeleteAll();
	    }
	}
	
}
