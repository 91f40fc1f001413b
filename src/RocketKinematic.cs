/*
 * Pressing H clears isKinematic on this rigidbody, so the physics engine takes over and forces can
 * move it.
 */
using ControlFreak2;
using UnityEngine;
using UnityEngine.SceneManagement;

public class RocketKinematic : MonoBehaviour {

        public Rigidbody rb;

	void Start() {
        rb = GetComponent<Rigidbody> ();
	}

	void Update () {

		if (CF2Input.GetKeyDown(KeyCode.H))	//launch vehicle
		{
            rb.isKinematic = false;
        }
	}
}
