// Stand-in for Space Graphics Toolkit, a bought rendering asset: moves its object round its
// parent's origin in the XZ plane, at Radius and DegreesPerSecond, on scaled time.
using UnityEngine;

public class SgtSimpleOrbit : MonoBehaviour
{
    public float Radius = 1f;
    public float DegreesPerSecond = 10f;
    public float Angle;

    void Update()
    {
        Angle += DegreesPerSecond * Time.deltaTime;
        transform.localPosition = new Vector3(Mathf.Cos(Angle * Mathf.Deg2Rad), 0f, Mathf.Sin(Angle * Mathf.Deg2Rad)) * Radius;
    }
}
