/*
 * Holding H enables AddForceSaturnV, which then thrusts on every physics step. Nothing here
 * disables it again.
 */
using ControlFreak2;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SaturnVLaunch : MonoBehaviour {

        private AddForceSaturnV SaturnV;

	void Start() {
        SaturnV = GetComponent<AddForceSaturnV> ();
	}

	void Update () {
		if (CF2Input.GetKey(KeyCode.H))	//launch vehicle
		{
            SaturnV.enabled = true;		//enable launch (AddForceSaturnV.cs script)
        }
	}
}
