/*
 * Each time it is enabled, it sets MainCamera's orbit speeds back to 60.
 */
using UnityEngine;

public class ResetCamSpeed : MonoBehaviour {

    public GameObject MainCamera;

    void OnEnable () {
        MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 60f;
        MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 60f;
    }
}
