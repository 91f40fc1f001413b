using UnityEngine;

public class FirstTimeRun2 : MonoBehaviour {

	public GameObject Welcome;

	// Use this for initialization
	void Start () {
		// An unset key returns 0; storing 1 keeps Welcome hidden on later runs.
		int HasPlayed2 = PlayerPrefs.GetInt ("HasPlayed2");

		if (HasPlayed2 == 0)
		{
			Welcome.SetActive(true);
			// Welcome to the game
			PlayerPrefs.SetInt ("HasPlayed2", 1);
		}
		else
		{}
	}
}
