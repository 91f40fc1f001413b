/*
 * On Keypad4, activates RockyPlanet and deactivates AsteroidBelt and Chariklo. It then aims the
 * MouseOrbitPlanetarium on MainCamera at the object named Rocky Planet with distanceMin 15.
 */
using UnityEngine;

using ControlFreak2;

public class FindRockyPlanet : MonoBehaviour
{
    public GameObject MainCamera;

    public GameObject AsteroidBelt;
    public GameObject Chariklo;
    public GameObject RockyPlanet;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad4))
        {
            AsteroidBelt.SetActive(false);
            Chariklo.SetActive(false);
            // RockyPlanet is switched on before the Find below, because GameObject.Find skips
            // inactive objects.
            RockyPlanet.SetActive(true);

            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Rocky Planet").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 15f;

        }
    }
}
