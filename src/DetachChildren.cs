/*
 * Unparents all of this object's children when it is being destroyed.
 */
using UnityEngine;

public class DetachChildren : MonoBehaviour
{
	void Start()
	{
	}

	void OnDestroy()
	{
		transform.DetachChildren();
	}

}
