/*
 * Each frame, polls keypad keys through CF2Input to toggle the cloud, lighting and aurora objects
 * or change the cloud layer's Y-axis spin.
 */
using UnityEngine;

public class EarthControl : MonoBehaviour
{
    public GameObject Cloud;
    public GameObject Lighting;
    public GameObject Aurora;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // The else-if chain runs at most one action per frame, so a held Keypad1 or Keypad2 blocks
        // Keypad6 and Keypad7.
        if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad0))
        {
            Cloud.SetActive(!Cloud.activeInHierarchy);
        }
        else if (ControlFreak2.CF2Input.GetKey(KeyCode.Keypad1))
        {
            // GetKey repeats every held frame, so at 60 fps one held second adds 60 degrees per
            // second.
            Cloud.GetComponent<SgtRotate>().DegreesPerSecond += new Vector3(0.0f, 1.0f, 0.0f);
        }
        else if (ControlFreak2.CF2Input.GetKey(KeyCode.Keypad2))
        {
            Cloud.GetComponent<SgtRotate>().DegreesPerSecond -= new Vector3(0.0f, 1.0f, 0.0f);
        }
        else if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad6))
        {
            Lighting.SetActive(!Lighting.activeInHierarchy);
        }
        else if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Keypad7))
        {
            Aurora.SetActive(!Aurora.activeInHierarchy);
        }
    }
}
