/*
 * A mouse click on this body points the MouseOrbitPlanetarium on MainCamera at the object named
 * Tethys, with a minimum distance of 0.2 and speeds of 30. It hides Launch, LaunchCursor and
 * Search, clears LaunchToggle, and may make this object the OrbitSpinControl target. Start caches
 * Scripts and this collider; the other fields must be assigned before any click.
 */
using UnityEngine;

public class SelectTethys : MonoBehaviour
{


    public GameObject MainCamera;
    public GameObject Launch;
    public GameObject LaunchCursor;
    public GameObject Search;
    public GameObject Bool;
    public GameObject OrbitControl;
    public Collider coll;
    // Use this for initialization
    void Start()
    {
        OrbitControl = GameObject.Find("Scripts");
        coll = GetComponent<Collider>();
    }


    void OnMouseDown()
    {

        MainCamera.GetComponent<MouseOrbitPlanetarium>().target = GameObject.Find("Tethys").transform;
        MainCamera.GetComponent<MouseOrbitPlanetarium>().distanceMin = 0.2f;
        MainCamera.GetComponent<MouseOrbitPlanetarium>().xSpeed = 30.0f;
        MainCamera.GetComponent<MouseOrbitPlanetarium>().ySpeed = 30.0f;

        Launch.SetActive(false);
        LaunchCursor.SetActive(false);
        Search.SetActive(false);
        Bool.GetComponent<LaunchControl>().LaunchToggle = false;



        RaycastHit hit;
        Vector3 direction = transform.TransformDirection(Vector3.forward) * 500;

        Debug.DrawRay(this.transform.position, direction, Color.green);

        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        // The ray is tested against this collider only, up to 100 units. A farther click retargets
        // the camera but leaves the OrbitSpinControl target unchanged.
        if (coll.Raycast(ray, out hit, 100.0F))
        {

            if (hit.collider != null)
            {

                OrbitControl.GetComponent<OrbitSpinControl>().Target = this.gameObject;

            }
        }

    }
}
