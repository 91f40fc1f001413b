/*
 * When keypad 3 goes down, hides MER and shows Curiosity. It then makes Curiosity the shared
 * target of the camera orbit and of the spin, radius and scale controls.
 */
using UnityEngine;
using ControlFreak2;

public class FindCuriosity : MonoBehaviour
{
    public GameObject MainCamera;
    public GameObject OrbitControl;
    public GameObject MER, Curiosity;


    void Start()
    {
    }


    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {
            MER.SetActive(false);
            // Curiosity has to be active before GameObject.Find looks it up, because Find skips
            // inactive objects.
            Curiosity.SetActive(true);

            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Curiosity").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.2f;

            OrbitControl.GetComponent<OrbitSpinControl>().Target = GameObject.Find("Curiosity");
            OrbitControl.GetComponent<OrbitRadiusControl>().Target = GameObject.Find("Curiosity");
            OrbitControl.GetComponent<ScaleControl>().Target = GameObject.Find("Curiosity");
        }
    }
}
