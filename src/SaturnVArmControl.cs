/*
 * While H is held, enables this object's SgtRotate. It also enables SaturnVArmControl1 every frame
 * regardless of input, and that script schedules the SgtRotate component's destruction 6 seconds
 * after H.
 */
using ControlFreak2;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SaturnVArmControl : MonoBehaviour {

        private SgtRotate Arms;
        private SaturnVArmControl1 Arms2;	//refer to SaturnVArmControl1.cs script  

	void Start() {
        Arms = GetComponent<SgtRotate> ();
        Arms2 = GetComponent<SaturnVArmControl1> ();
	}

	void Update () {

		if (CF2Input.GetKey(KeyCode.H))	//launch vehicle
		{
            Arms.enabled = true;		//enable arm movement
        }
        Arms2.enabled = true;
	}
}
