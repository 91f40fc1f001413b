using UnityEngine;
using ControlFreak2;

public class SpawnerPlanet : MonoBehaviour {

	public GameObject Planet;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Each Num Lock press read through CF2Input spawns one Planet here.
	if (CF2Input.GetKeyDown (KeyCode.Numlock))
		{
			Instantiate (Planet, transform.position, transform.rotation);
		}
	}
}
