using UnityEngine;

public class DontDestroy : MonoBehaviour {

	// Use this for initialization
	void Awake () {

		// The object survives scene loads; reloading its scene creates another copy.
		DontDestroyOnLoad(transform.gameObject);


	}
	

}
