using ControlFreak2;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SaturnVArmControl1 : MonoBehaviour {

        private SgtRotate Deactivate;

	void Start() {
        Deactivate = GetComponent<SgtRotate> ();
	}

	void Update () {

		if (CF2Input.GetKey(KeyCode.H))	//launch vehicle
		{
			// GetKey repeats each frame while H is held; the earliest Destroy, 6 s after the first
			// press, stops the arms.
			Destroy (Deactivate, 6.0f);		//destroy sgtrotate component after given seconds to stop arm movement around y axis
        }
	}
}
