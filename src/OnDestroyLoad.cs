/*
 * Loads the "Solar System" scene when this component is destroyed.
 */
using UnityEngine;

public class OnDestroyLoad : MonoBehaviour
{
	
	void Start()
	{
	}
	
	void OnDestroy()
	{
		Application.LoadLevel("Solar System");
	}
	
}
