/*
 * On Keypad7, activates SunAccretion and deactivates AccretionDisc and PulsarStar. It then aims
 * the MouseOrbitPlanetarium on MainCamera at the object named Sun Accretion with distanceMin 11.
 */
using UnityEngine;
using ControlFreak2;

public class FindSunAccretion : MonoBehaviour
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
        if (CF2Input.GetKeyDown(KeyCode.Keypad7))
        {
            AccretionDisc.SetActive(false);
            PulsarStar.SetActive(false);
            // SunAccretion is activated before the Find below, because GameObject.Find ignores
            // inactive objects and a null result would throw.
            SunAccretion.SetActive(true);


            MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Sun Accretion").transform;
            MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 11f;

        }
    }
}
