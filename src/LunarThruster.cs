using UnityEngine;

public class LunarThruster : MonoBehaviour {

	public GameObject Effects;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Checked every frame, so Effects stay visible only while H is held.
		if (ControlFreak2.CF2Input.GetKey(KeyCode.H)){
			Effects.SetActive(true);
		}else {
			Effects.SetActive(false);
		}

	}
}
