using UnityEngine;

public class FirstTimeRun : MonoBehaviour {

	public GameObject Welcome;

	// Use this for initialization
	void Start () {
		// A missing key reads 0, so only the first run shows Welcome.
		int HasPlayed = PlayerPrefs.GetInt ("HasPlayed");

		if (HasPlayed == 0)
		{
			Welcome.SetActive(true);
			// Welcome to the game
			PlayerPrefs.SetInt ("HasPlayed", 1);
		}
		else
		{}
	}
}
