using UnityEngine;

public class MouseOrbitPlanetarium : MonoBehaviour {

    public Transform target;
    public float distance = 5f;
    public float distanceMin = 0.5f;
    public float distanceMax = 1000f;
    public float xSpeed = 60f;
    public float ySpeed = 60f;
}
