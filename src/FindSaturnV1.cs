/*
 * A Keypad0 press shows SaturnV and hides the three Atlas vehicles. It then points the camera
 * orbit and the radius control at "Pivot (2)", and the scale control at SaturnV.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;
using ControlFreak2;

public class FindSaturnV1 : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad0))
        {
            // SaturnV is activated before the Find calls because GameObject.Find returns only
            // active objects, so the final lookup of "SaturnV" depends on this line.
            SaturnV.SetActive (true);
            Atlas.SetActive (false);
            Atlas2.SetActive (false);
            Atlas3.SetActive (false);
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Pivot (2)").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium> ().distanceMin = 5f;
            OrbitControl.GetComponent<OrbitRadiusControl> ().Target = GameObject.Find("Pivot (2)");
            OrbitControl.GetComponent<ScaleControl> ().Target = GameObject.Find("SaturnV");
        }
    }
}
