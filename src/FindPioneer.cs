/*
 * On the H key, switches Pioneer on and the other eight assigned objects off. It then aims the
 * orbit camera and its three orbit controls at the object named pioneer, with distanceMin 4. The
 * switching runs first because GameObject.Find returns only active objects.
 */
using UnityEngine;
using ControlFreak2;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FindPioneer : MonoBehaviour
{
    /// <summary>
    /// Must carry MouseOrbitPlanetarium. If any assigned field here is unset, the press throws a
    /// null reference.
    /// </summary>
    public GameObject MainCamera;
    public GameObject OrbitControl;
    public GameObject Saturn;
    public GameObject Jupiter;
    public GameObject Voyager;
    public GameObject NewHorizons;
    public GameObject Pioneer;
    public GameObject Cassini;
    public GameObject Juno;
    public GameObject TheSun;
    public GameObject DeepImpact;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // FindMRO also reads H, so both react to one press when enabled together.
        if (CF2Input.GetKeyDown(KeyCode.H))
        {
            Saturn.SetActive(false);
            Jupiter.SetActive(false);
            Voyager.SetActive(false);
            NewHorizons.SetActive(false);
            Pioneer.SetActive(true);
            Cassini.SetActive(false);
            Juno.SetActive(false);
            TheSun.SetActive(false);
            DeepImpact.SetActive(false);

            // If no active object is named pioneer, Find returns null and reading transform
            // throws.
            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("pioneer").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 4f;
            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("pioneer");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("pioneer");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("pioneer");
        }
    }
}
