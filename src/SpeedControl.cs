/*
 * Drives the global Time.timeScale: P pauses, Space resets it to 1, holding F raises it by 1 per
 * frame up to 100, and holding S lowers it by 0.1 per frame down to 0. The else-if order means P
 * wins when several of these keys are pressed in the same frame.
 */
using UnityEngine;
using UnityEngine.UI;
using ControlFreak2;

    public class SpeedControl : MonoBehaviour {

		// Use this for initialization
		void Start () {
		
	}
	
	// Update is called once per frame
		void Update () {


            if (CF2Input.GetKeyDown(KeyCode.P))
            {
                Time.timeScale = 0;
            }
			else if (CF2Input.GetKeyDown(KeyCode.Space))
            {
                Time.timeScale = 1;
            }
            else if (CF2Input.GetKey(KeyCode.F))
            {
                // From a pause, one frame of F gives 1, and 100 frames reach the cap.
                Time.timeScale = Mathf.Min(Time.timeScale + 1, 100);
            }
			else if (CF2Input.GetKey(KeyCode.S))
            {
                Time.timeScale = Mathf.Max(Time.timeScale - 0.1f, 0);
            }

        }
	}
