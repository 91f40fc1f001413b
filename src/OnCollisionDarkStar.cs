/*
 * Spawns the Explosion prefab at this object's position and rotation on every collision, and
 * leaves this object in place.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class OnCollisionDarkStar : MonoBehaviour {

    public GameObject Explosion;

	// Use this for initialization
	void Start () {
		
	}

    void OnCollisionEnter()
    {

        Instantiate(Explosion, transform.position, transform.rotation);
        
    }
}
