/*
 * A Keypad4 press shows the exterior and hides the cockpit. It centers the camera orbit on
 * PivotCenter and points the spin, radius and scale controls at the object named Body.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;
using ControlFreak2;

public class FindShuttleExterior : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad4))
        {
            ShuttleCockpit.SetActive (false);
            ShuttleExterior.SetActive (true);  
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("PivotCenter").transform;
            // Both limits are reset here, widening the range back to 65 through 1000 after
            // FindShuttleCockpit set both to 0.5.
            MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMin = 65f; 
            MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMax = 1000f;
            // Body must be active for GameObject.Find to return it.
            OrbitControl.GetComponent<OrbitSpinControl> ().Target = GameObject.Find ("Body");
            OrbitControl.GetComponent<OrbitRadiusControl> ().Target = GameObject.Find ("Body");
            OrbitControl.GetComponent<ScaleControl> ().Target = GameObject.Find ("Body");
        }
    }
}
