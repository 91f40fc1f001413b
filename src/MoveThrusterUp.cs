using UnityEngine;

public class MoveThrusterUp : MonoBehaviour {

    public float speed = 0.01f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        transform.Translate(-Vector3.down * speed * Time.deltaTime);
	}
}
