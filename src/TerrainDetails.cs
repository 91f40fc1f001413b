/*
 * Sets the active terrain's detail draw distance to 1000 once at start.
 */
using UnityEngine;

public class TerrainDetails : MonoBehaviour {
	
	private void Start()
	{
		Terrain.activeTerrain.detailObjectDistance = 1000f;
	}
}
