/*
 * Every frame, writes this object into the Player field of the OnCollisionTagged component on six
 * assigned objects. If several of these scripts exist, the last one to run in a frame sets the
 * value. All six fields must be assigned, since each is dereferenced every frame.
 */
using UnityEngine;
using ControlFreak2;

    public class SetShuttleControl : MonoBehaviour {

	public GameObject EarthLike;
	public GameObject Moon;
	public GameObject Mars;
	public GameObject Desert;
	public GameObject Dark;
	public GameObject Mountain;
	
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

        EarthLike.GetComponent<OnCollisionTagged>().Player = gameObject;
		Moon.GetComponent<OnCollisionTagged>().Player = gameObject;
        Mars.GetComponent<OnCollisionTagged>().Player = gameObject;
        Desert.GetComponent<OnCollisionTagged>().Player = gameObject;
        Dark.GetComponent<OnCollisionTagged>().Player = gameObject;
        Mountain.GetComponent<OnCollisionTagged>().Player = gameObject;

	}
}
