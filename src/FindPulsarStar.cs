/*
 * On Keypad6, activates PulsarStar and deactivates AccretionDisc and SunAccretion. It then aims
 * the MouseOrbitPlanetarium on MainCamera at the object named Pulsar Star with distanceMin 11.
 */
using UnityEngine;
using ControlFreak2;

public class FindPulsarStar : MonoBehaviour
{
    public GameObject MainCamera;

    public GameObject AccretionDisc;
    public GameObject PulsarStar;
    public GameObject SunAccretion;
 
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (CF2Input.GetKeyDown(KeyCode.Keypad6))
        {
            AccretionDisc.SetActive(false);
            // PulsarStar is switched on before the lookup below, since GameObject.Find skips
            // inactive objects.
            PulsarStar.SetActive(true);
            SunAccretion.SetActive(false);


            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Pulsar Star").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 11f;

        }
    }
}
