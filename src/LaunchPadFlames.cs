/*
 * On an H press, starts every particle system in baseflames, in array order.
 */
using UnityEngine;
using ControlFreak2;

public class LaunchPadFlames : MonoBehaviour {

	public ParticleSystem[] baseflames;
	
	private void Start()
	{
	}

	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.H))
		{
			for (int i = 0; i < baseflames.Length; i++)
			{
				baseflames[i].Play();
			}
		}
	}
}
