/*
 * On any collision, spawns the Explosion prefab at this object's position and rotation, then
 * destroys this object.
 */
using UnityEngine;

public class OnCollisionPlanets : MonoBehaviour {

    public GameObject Explosion;


	// Use this for initialization
	void Start () {
		
	}

    void OnCollisionEnter()
    {

        Instantiate(Explosion, transform.position, transform.rotation);
        Destroy(gameObject);
    }
}
