using UnityEngine;

public class FirstTimeRun3 : MonoBehaviour {

	public GameObject Welcome;

	// Use this for initialization
	void Start () {
		// Pressing R in ClearScores deletes this key, so Welcome shows again.
		int HasPlayed3 = PlayerPrefs.GetInt ("HasPlayed3");

		if (HasPlayed3 == 0)
		{
			Welcome.SetActive(true);
			// Welcome to the game
			PlayerPrefs.SetInt ("HasPlayed3", 1);
		}
		else
		{}
	}
}
