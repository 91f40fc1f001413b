/*
 * Fires the Animator trigger Open_Close on each DownArrow press; the Animator must be on this same
 * object.
 */
using UnityEngine;
using ControlFreak2;

public class OpenDoors : MonoBehaviour {

	private Animator anim;
	
	private void Start()
	{
		anim = GetComponent<Animator>();
	}

	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.DownArrow))
		{
			anim.SetTrigger("Open_Close");
		}
	}
}
