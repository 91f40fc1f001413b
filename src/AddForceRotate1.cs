/*
 * Pitches and rolls this object about its own axes while J, G, Y or T is held, turning the
 * transform directly.
 */
using ControlFreak2;
using UnityEngine;

public class AddForceRotate1 : MonoBehaviour {

	public Rigidbody rb;

	void Start() {
		rb = GetComponent<Rigidbody> ();
	}

	void FixedUpdate () {

		if (CF2Input.GetKey(KeyCode.J))
		{
			// Each physics step adds 0.3 degrees, which is 15 degrees per second at the default
			// 0.02 s fixed step.
			transform.Rotate (0.3f, 0, 0);
        }

		if (CF2Input.GetKey(KeyCode.G))
		{
			transform.Rotate (-0.3f, 0, 0);
        }

		if (CF2Input.GetKey(KeyCode.Y))
		{
			transform.Rotate (0, 0, 0.3f);
        }

		if (CF2Input.GetKey(KeyCode.T))
		{
			transform.Rotate (0, 0, -0.3f);
        }
    }
}
