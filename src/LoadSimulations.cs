/*
 * Loads the Simulations scene on an S press.
 */
using UnityEngine;
using ControlFreak2;

public class LoadSimulations : MonoBehaviour {
	private void Start()
	{
	}
	
	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.S))
		{
			// timeScale carries over across scene loads, so it is reset to normal speed first.
			Time.timeScale = 1f;
			Application.LoadLevel("Simulations");
		}
	}
}
