/*
 * Keeps the object on a sphere of radius distance around target and facing it. While the left
 * button is held, mouse motion turns yaw x and pitch y, which start from the object's own
 * rotation; the script clamps distance but never changes it in any other way.
 */
using UnityEngine;

public class MouseOrbitPlanetarium : MonoBehaviour {

    public Transform target;
    public float distance = 5f;
    public float distanceMin = 0.5f;
    public float distanceMax = 1000f;
    public float xSpeed = 60f;
    public float ySpeed = 60f;

    private float x;
    private float y;

    void Start () {
        x = transform.rotation.eulerAngles.y;
        y = transform.rotation.eulerAngles.x;
    }

    void LateUpdate () {
        if (target == null)
            return;
        if (Input.GetMouseButton(0))
        {
            x += Input.GetAxis("Mouse X") * xSpeed * 0.02f;
            y -= Input.GetAxis("Mouse Y") * ySpeed * 0.02f;
        }
        distance = Mathf.Clamp(distance, distanceMin, distanceMax);
        transform.rotation = Quaternion.Euler(y, x, 0f);
        transform.position = target.position - transform.rotation * Vector3.forward * distance;
    }
}
