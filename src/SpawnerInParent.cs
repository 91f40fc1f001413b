/*
 * It spawns random testObject prefabs as children at random offsets, over and over.
 */
using UnityEngine;

public class SpawnerInParent : MonoBehaviour {
	
	public GameObject[] testObject;
	
	public float xRange = 1;
	public float yRange = 1;
	
	public float minSpawnTime = 1;
	public float maxSpawnTime = 10;
	
	// Use this for initialization
	void Start () {
		Invoke("SpawnItem", Random.Range(minSpawnTime, maxSpawnTime));
	}
	
	void SpawnItem()
	{
		// The offset lies within ±xRange and ±yRange of this object, so the defaults of 1 give a 2
		// by 2 area.
		float x = Random.Range(-xRange, xRange);
		float y= Random.Range(-yRange, yRange);

		var Index = Random.Range(0, testObject.Length);
		
		// The rotation comes from the prefab itself, not from this spawner.
		GameObject g = Instantiate(testObject[Index], transform.position + new Vector3(x,y,0), 
		                           testObject[Index].transform.rotation);
		
		g.transform.parent = transform;
		// Each call schedules the next one, so spawns keep coming at gaps of 1 to 10 seconds by
		// default.
		Invoke ("SpawnItem", Random.Range(minSpawnTime, maxSpawnTime));
	}
}
