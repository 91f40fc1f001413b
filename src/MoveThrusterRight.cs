using UnityEngine;

public class MoveThrusterRight : MonoBehaviour {

    public float speed = 0.01f;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        transform.Translate(-Vector3.right * speed * Time.deltaTime);
	}
}
