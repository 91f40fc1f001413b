using UnityEngine;
using ControlFreak2;

public class OpenDoors : MonoBehaviour {

	private Animator anim;
	
	private void Start()
	{
		this.anim = base.GetComponent<Animator>();
	}

	private void Update()
	{
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.DownArrow))
		{
			// One trigger per press; the Animator's current state decides which transition runs.
			this.anim.SetTrigger("Open_Close");
		}
	}
}
