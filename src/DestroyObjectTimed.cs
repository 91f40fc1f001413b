using UnityEngine;

public class DestroyObjectTimed : MonoBehaviour {
	public float Seconds = 10.0f;
	// Use this for initialization
	void Start () {
		// Seconds is read only once, at Start, so later changes have no effect.
		Destroy(gameObject,Seconds);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
