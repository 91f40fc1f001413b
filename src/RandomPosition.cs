using UnityEngine;

public class RandomPosition : MonoBehaviour {
    public float radius;
	// Use this for initialization
	void Start () {

        // This places it once, at start, at most radius from the world origin.
        transform.position = Random.insideUnitSphere * radius;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
