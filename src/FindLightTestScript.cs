using UnityEngine;
using System.Collections.Generic;

public class FindLightTestScript : MonoBehaviour {
	public List<Light> Light;

	// Use this for initialization
	void Start () {
		Light = new List<Light>();
		GameObject[] Lights = GameObject.FindGameObjectsWithTag("LightSource");
		foreach(GameObject o in Lights)
		{
			// Adds null for a LightSource-tagged object without a Light component.
			Light.Add(o.GetComponent<Light>());
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
