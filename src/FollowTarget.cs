/*
 * This object keeps a fixed offset from a target, falling back to Camera.main when none is
 * assigned. The offset is captured once in Start, and Update moves only when a target was found.
 */
using UnityEngine;

public class FollowTarget : MonoBehaviour {

    public Transform target;
    bool enable;
    private Vector3 playerOffset;

    // Use this for initialization
    void Start () {

        if (target == null)
        {
            if (Camera.main != null)
            {
                target = Camera.main.transform;
                enable = true;
            }
            else
            {
                Debug.Log("FollowTarget needs a target to be assigned");
                enable = false;
            }
        }
        else
        {
            enable = true;
        }

        if (enable)
        {
            playerOffset = target.position - transform.position;
        }
    }

    // Update is called once per frame
    void Update () {
		if(enable)
        {
            // Example: with the target at (0,5,0) and this object at (0,2,-3), the offset is
            // (0,3,3). When the target moves to (4,5,0), this object moves to (4,2,-3).
            transform.position = target.position - playerOffset;
        }
	}
}
