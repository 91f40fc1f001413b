/*
 * On Keypad3, leaves only Blue active among the five colour slots. It then aims the
 * MouseOrbitPlanetarium on MainCamera at the object named Gravitational Waves with distanceMin 1.
 */
using UnityEngine;
using ControlFreak2;

public class FindGravitationalWaves : MonoBehaviour
{
    public GameObject MainCamera;

    public GameObject Blue;
    public GameObject Red;
    public GameObject Pink;
    public GameObject Green;
    public GameObject Yellow;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad3))
        {
            // Every one of the five fields must be assigned; an unassigned one throws here, before
            // the camera target is touched.
            Blue.SetActive(true);
            Red.SetActive(false);
            Pink.SetActive(false);
            Green.SetActive(false);
            Yellow.SetActive(false);

            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Gravitational Waves").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 1f;

        }
    }
}
