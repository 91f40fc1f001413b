using UnityEngine;

public class ZoomControl1 : MonoBehaviour {

	public GameObject MainCamera;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Runs on every frame the key is held, so zoom speed follows frame rate. Z wins when both
		// keys are down.
		if (ControlFreak2.CF2Input.GetKey(KeyCode.Z)){
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distance += 10;
		}else if (ControlFreak2.CF2Input.GetKey(KeyCode.X)){
			MainCamera.GetComponent<MouseOrbitPlanetarium>().distance -= 10;
		}

	}
}
