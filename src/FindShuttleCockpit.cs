/*
 * A Keypad5 press shows the cockpit, hides the exterior and centers the camera orbit on
 * PivotCenter.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;
using ControlFreak2;

public class FindShuttleCockpit : MonoBehaviour
{   
    public GameObject MainCamera;
    public GameObject OrbitControl;
    public GameObject ShuttleCockpit;
    public GameObject ShuttleExterior;
    // Start is called before the first frame update
    void Start()
    {     
    }

    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad5))
        {
            ShuttleCockpit.SetActive (true);
            ShuttleExterior.SetActive (false);  
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("PivotCenter").transform;
            // Min and max are both set to 0.5, which leaves a zero-width distance range. Unlike
            // FindShuttleExterior, this script leaves the OrbitControl targets untouched.
            MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMin = 0.5f;
            MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMax = 0.5f;
        }
    }
}
