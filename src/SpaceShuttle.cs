/*
 * Animates a shuttle's control surfaces and payload bay doors from public boolean flags, and spins
 * its rigidbody once shortly after start. Each frame, Update picks a target local rotation for the
 * main rudder, four rudder panels, the body flap and two bay doors, then eases each part toward
 * its target with Slerp. Only the bay door flags change here, from Keypad5 via CF2Input; the other
 * flags are only read.
 */
using UnityEngine;
using System.Collections;
using ControlFreak2;

[System.Serializable]
public class SpaceShuttle : MonoBehaviour
{
    public bool bayDoor1_Open;
    public bool bayDoor2_Open;
    public bool rudderSpeadBreak;
    public bool rudderLeft;
    public bool rudderRight;
    public bool bodyFlapUp;
    public bool bodyFlapDown;
    public Transform mainRudder;
    public Transform bodyFlap;
    public GameObject[] rudder;
    public Transform[] bayDoors;

    /// <summary>
    /// Coroutine start: waits one second, then adds one local-space torque; the object needs a
    /// Rigidbody, or GetComponent returns null and the call throws.
    /// </summary>
    public virtual System.Collections.IEnumerator Start()
    {
        yield return new WaitForSeconds(1f);
        GetComponent<Rigidbody>().AddRelativeTorque(new Vector3(0f, 1000f, -100f));
    }
    
    public virtual void Update()
    {
        // Flips both door flags together, so flags that start out of step stay out of step.
        if (CF2Input.GetKeyDown(KeyCode.Keypad5))
        {
            bayDoor1_Open = !bayDoor1_Open;
            bayDoor2_Open = !bayDoor2_Open;
        }
        Quaternion leftPanelRotation;
        Quaternion rightPanelRotation;
        // With the speed brake on, left panels target +49.3 degrees of yaw and right panels -49.3,
        // splaying apart; with it off, both target identity.
        if (rudderSpeadBreak == true)
        {
            leftPanelRotation = Quaternion.Euler(0f, 49.3f, 0f);
            rightPanelRotation = Quaternion.Euler(0f, -49.3f, 0f);
        }
        else
        {
            leftPanelRotation = Quaternion.identity;
            rightPanelRotation = Quaternion.identity;
        }
        Quaternion mainRudderRotation;
        // Left alone, without the brake, turns the main rudder to 27 degrees; with the brake, it
        // centers the main rudder and narrows the right panels from -49.3 to -25. Both or neither
        // pressed centers it.
        if (rudderLeft == true && rudderRight == false)
        {
            if (!rudderSpeadBreak)
            {
                mainRudderRotation = Quaternion.Euler(0f, 27f, 0f);
            }
            else
            {
                mainRudderRotation = Quaternion.identity;
                rightPanelRotation = Quaternion.Euler(0f, -25f, 0f);
            }
        }
        else
        {
            if (rudderLeft == false && rudderRight == true)
            {
                if (!rudderSpeadBreak)
                {
                    mainRudderRotation = Quaternion.Euler(0f, -27f, 0f);
                }
                else
                {
                    mainRudderRotation = Quaternion.identity;
                    leftPanelRotation = Quaternion.Euler(0f, 25f, 0f);
                }
            }
            else
            {
                mainRudderRotation = Quaternion.identity;
            }
        }
        // Each frame covers a fraction deltaTime times rate of the remaining angle: at 60 fps and
        // rate 2, that is about 3.3 percent. rudder needs at least four elements.
        mainRudder.localRotation = Quaternion.Slerp(mainRudder.localRotation, mainRudderRotation, Time.deltaTime * 2f);
        rudder[0].transform.localRotation = Quaternion.Slerp(rudder[0].transform.localRotation, leftPanelRotation, Time.deltaTime * 2f);
        rudder[1].transform.localRotation = Quaternion.Slerp(rudder[1].transform.localRotation, rightPanelRotation, Time.deltaTime * 2f);
        rudder[2].transform.localRotation = Quaternion.Slerp(rudder[2].transform.localRotation, leftPanelRotation, Time.deltaTime * 1.5f);
        rudder[3].transform.localRotation = Quaternion.Slerp(rudder[3].transform.localRotation, rightPanelRotation, Time.deltaTime * 1.5f);
        Quaternion bodyFlapRotation;
        // Both flags set, or neither, target identity.
        if (bodyFlapUp == true && bodyFlapDown == false)
        {
            bodyFlapRotation = Quaternion.Euler(-11.7f, 0f, 0f);
        }
        else
        {
            if (bodyFlapUp == false && bodyFlapDown == true)
            {
                bodyFlapRotation = Quaternion.Euler(22.5f, 0f, 0f);
            }
            else
            {
                bodyFlapRotation = Quaternion.identity;
            }
        }
        bodyFlap.localRotation = Quaternion.Slerp(bodyFlap.localRotation, bodyFlapRotation, Time.deltaTime * 1f);
        Quaternion bayDoor2Rotation;
        if (bayDoor2_Open == true)
        {
            bayDoor2Rotation = Quaternion.Euler(-1.188232f, 0f, 0f);
        }
        else
        {
            bayDoor2Rotation = Quaternion.Euler(-1.188232f, 0f, 170f);
        }
        Quaternion bayDoor1Rotation;
        if (bayDoor1_Open == true)
        {
            bayDoor1Rotation = Quaternion.Euler(-1.188232f, 0f, 0f);
        }
        else
        {
            bayDoor1Rotation = Quaternion.Euler(-1.188232f, 0f, -170f);
        }
        // bayDoors[0] follows bayDoor2_Open and bayDoors[1] follows bayDoor1_Open; at rate 0.2,
        // about 63 percent of the remaining angle is covered in roughly 5 seconds.
        bayDoors[0].localRotation = Quaternion.Slerp(bayDoors[0].localRotation, bayDoor2Rotation, Time.deltaTime * 0.2f);
        bayDoors[1].localRotation = Quaternion.Slerp(bayDoors[1].localRotation, bayDoor1Rotation, Time.deltaTime * 0.2f);
    }
    
    public virtual void Main()
    {
    }
}
