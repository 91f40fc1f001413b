using UnityEngine;

public class FirstTimeRun1 : MonoBehaviour {
	
	public GameObject Welcome;
	
	// Use this for initialization
	void Start () {
		// Its own key, HasPlayed1, tracks this panel's first-run state separately.
		int HasPlayed1 = PlayerPrefs.GetInt ("HasPlayed1");
		
		if (HasPlayed1 == 0)
		{
			Welcome.SetActive(true);
			// Welcome to the game
			PlayerPrefs.SetInt ("HasPlayed1", 1);
		}
		else
		{}
	}
}
