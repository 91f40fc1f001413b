using UnityEngine;

public class FirstTimeRun4 : MonoBehaviour {

	public GameObject Welcome;

	// Use this for initialization
	void Start () {
		// Welcome is only ever activated here, so it must start inactive.
		int HasPlayed4 = PlayerPrefs.GetInt ("HasPlayed4");

		if (HasPlayed4 == 0)
		{
			Welcome.SetActive(true);
			// Welcome to the game
			PlayerPrefs.SetInt ("HasPlayed4", 1);
		}
		else
		{}
	}
}
