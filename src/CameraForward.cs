/*
 * Moves this object each frame along the main camera's forward direction.
 */
using UnityEngine;

public class CameraForward : MonoBehaviour {

	public float thrust = 2f;
	
	private void Update()
	{
		transform.Translate(Camera.main.transform.forward * thrust * Time.deltaTime, Space.World);
	}
}
