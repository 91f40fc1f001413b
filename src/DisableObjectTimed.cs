using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DisableObjectTimed : MonoBehaviour
{

    //This is a generic script to be attached to Particle Systems that end after a certain time. 

    public GameObject Trigger;
    public float Seconds = 10;

    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine, so Trigger is switched off once, Seconds
    /// after start.
    /// </summary>
    IEnumerator Start()
    {
        yield return new WaitForSeconds(Seconds);
        Trigger.SetActive(false);
    }

	void Update () {

    }
}
