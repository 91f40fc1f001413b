/*
 * Every spawnTime seconds, starting after one spawnTime, spawns a copy of enemy at a random spawn
 * point, using that point's position and rotation.
 */
using UnityEngine;

public class GateSpawner : MonoBehaviour {
	
	public GameObject enemy;
	public Transform[] spawnPoints;
	public float spawnTime = 3f;
	
	// Use this for initialization
	void Start () {
		InvokeRepeating("Spawn", spawnTime, spawnTime);
	}
	
	void Spawn ()
	{
		// The integer Random.Range excludes its upper bound, so the index runs from 0 to Length-1.
		int spawnPointIndex =Random.Range (0, spawnPoints.Length);
		Instantiate (enemy, spawnPoints[spawnPointIndex].position, spawnPoints[spawnPointIndex].rotation);
	}
}
