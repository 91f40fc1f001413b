using UnityEngine;

public class DestroyErrorPrompt : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The prompt is removed three seconds after its first Start.
		Destroy(gameObject,3.0f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
