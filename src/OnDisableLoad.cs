/*
 * Loads the "Solar System" scene each time this component gets disabled.
 */
using UnityEngine;

public class OnDisableLoad : MonoBehaviour
{
	
	void Start()
	{
	}
	
	void OnDisable()
	{
		Application.LoadLevel("Solar System");
	}
	
}
