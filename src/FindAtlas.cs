/*
 * A Keypad1 press shows Atlas and hides the other three vehicles. It then aims the camera orbit,
 * radius control and scale control at scene objects looked up by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;
using ControlFreak2;

public class FindAtlas : MonoBehaviour
{   
    public GameObject MainCamera;
    public GameObject OrbitControl;
    public GameObject SaturnV;
    public GameObject Atlas;
    public GameObject Atlas2;
    public GameObject Atlas3;
    // Start is called before the first frame update
    void Start()
    {     
    }

    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad1))
        {
            // Activation runs before the Find calls because GameObject.Find returns only active
            // objects, and the lookup of "Atlas" below depends on it being active.
            SaturnV.SetActive (false);
            Atlas.SetActive (true);
            Atlas2.SetActive (false);
            Atlas3.SetActive (false);
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Pivot").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMin = 5f;
            OrbitControl.GetComponent<OrbitRadiusControl> ().Target = GameObject.Find("Pivot");
            OrbitControl.GetComponent<ScaleControl> ().Target = GameObject.Find("Atlas");
        }
    }
}
