using UnityEngine;
using System.Collections;

public class EnableObjectTimed : MonoBehaviour {
	public GameObject Trigger;
	public float Seconds=7;
	// Use this for initialization
	IEnumerator Start () {
		// Uses scaled time, so a timeScale of zero stalls this wait.
		yield return new WaitForSeconds (Seconds);
		Trigger.SetActive (true);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
