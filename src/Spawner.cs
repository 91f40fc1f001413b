/*
 * After spawnDelay seconds, and then every spawnTime seconds, it spawns a random prefab from
 * enemies here and replays every child particle system.
 */
using UnityEngine;

public class Spawner : MonoBehaviour {

	public GameObject[] enemies;
	public float spawnTime = 5f;
	public float spawnDelay = 3f;

	// Use this for initialization
	void Start () {
		InvokeRepeating("Spawn", spawnDelay, spawnTime);
	}

	void Spawn ()
	{
		// The enemies array must hold at least one prefab; with three prefabs, the index is 0, 1
		// or 2.
		int enemyIndex = Random.Range (0, enemies.Length);
		Instantiate (enemies[enemyIndex], transform.position, transform.rotation);
		
		foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>()) 
		{
			ps.Play();
		}
	}
}
