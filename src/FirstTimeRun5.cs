using UnityEngine;

public class FirstTimeRun5 : MonoBehaviour {

	public GameObject Welcome;

	// Use this for initialization
	void Start () {
		// GetInt gives 0 when HasPlayed5 was never saved, marking a first run.
		int HasPlayed5 = PlayerPrefs.GetInt ("HasPlayed5");

		if (HasPlayed5 == 0)
		{
			Welcome.SetActive(true);
			// Welcome to the game
			PlayerPrefs.SetInt ("HasPlayed5", 1);
		}
		else
		{}
	}
}
