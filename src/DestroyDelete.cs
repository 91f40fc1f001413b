/*
 * Removes whichever other game object collides with this one, on contact.
 */
using UnityEngine;

public class DestroyDelete : MonoBehaviour
{
	void OnCollisionEnter(Collision col)
	{
		Destroy(col.gameObject);
	}
}
