/*
 * Clicking this object's own collider makes it the Target of the ScaleControl on the object named
 * "Scripts", so Q and E then resize it.
 */
using UnityEngine;

    public class RayCastHit1 : MonoBehaviour {

    public GameObject ScaleControl;
    public Collider coll;

		// Use this for initialization
		void Start () {

        ScaleControl = GameObject.Find("Scripts");
        coll = GetComponent<Collider>();
		
	}
	// Update is called once per frame
		void Update () {


        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            Vector3 fwd = transform.TransformDirection(Vector3.forward) * 500f;
            Debug.DrawRay(transform.position, fwd, Color.green);
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // Only this collider is tested, up to 100 units along the mouse ray, so objects in
            // front do not block the selection.
            if (coll.Raycast(ray, out hit, 100.0f))
            {
                if (hit.collider != null)
                    ScaleControl.GetComponent<ScaleControl>().Target = gameObject;
            }
        }

        }

    }
