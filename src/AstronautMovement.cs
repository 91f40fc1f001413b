using UnityEngine;

public class AstronautMovement : MonoBehaviour {
    public float speed = 10.0f;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        // Each frame pushes in a new random local direction, scaled by speed.
        GetComponent<Rigidbody>().AddRelativeForce(Random.onUnitSphere * speed);
    }
}
