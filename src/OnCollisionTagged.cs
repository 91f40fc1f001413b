/*
 * When an object tagged Player hits this one, spawns Explosion at the assigned Player object's
 * pose and deactivates that Player object.
 */
using UnityEngine;

public class OnCollisionTagged : MonoBehaviour {

    public GameObject Explosion;
    public GameObject Player; 

	// Use this for initialization
	void Start () {
		
	}

    void OnCollisionEnter(Collision Col)
    {

        if (Col.gameObject.tag == "Player")
        {

        // The position comes from the Player field, not from the colliding object in Col.
        Instantiate(Explosion, Player.transform.position, Player.transform.rotation);

        Player.SetActive(false);

        }
    }
}
