/*
 * Each frame this object turns toward the object tagged Player and moves along its own X axis
 * toward it.
 */
using UnityEngine;

public class FollowScript : MonoBehaviour {

    public Transform target;
    public float speed = 3.0f;

    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        target = GameObject.FindWithTag("Player").transform;
        transform.LookAt(target.position);
        // LookAt aims local Z at the target, and the -90° turn about Y swings local X onto it. At
        // speed 3 and a 0.02 s frame, the step below is 0.06 units.
        transform.Rotate(new Vector3(0, -90, 0), Space.Self);

        if (Vector3.Distance(transform.position, target.position) > 0)
        {
            transform.Translate(new Vector3(speed * Time.deltaTime, 0, 0));
        }
    }
}
