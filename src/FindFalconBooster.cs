/*
 * A Keypad1 press points the camera orbit and the spin, radius and scale controls at the object
 * named FalconPivot, with a minimum camera distance of 10.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;
using ControlFreak2;

public class FindFalconBooster : MonoBehaviour
{   
    public GameObject MainCamera;
    public GameObject OrbitControl;
    // Start is called before the first frame update
    void Start()
    {     
    }

    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad1))
        {
            // FalconPivot is looked up by name on each press, and GameObject.Find sees only active
            // objects. FindAtlas and FindSaturnVLaunchPad also react to Keypad1.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("FalconPivot").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMin = 10f;
            OrbitControl.GetComponent<OrbitSpinControl> ().Target = GameObject.Find ("FalconPivot");
            OrbitControl.GetComponent<OrbitRadiusControl> ().Target = GameObject.Find ("FalconPivot");
            OrbitControl.GetComponent<ScaleControl> ().Target = GameObject.Find ("FalconPivot");
        }
    }
}
