/*
 * Object stays active while this component is enabled, forced again every frame, and is
 * deactivated when this component is disabled.
 */
using UnityEngine;

    public class OnEnableHide : MonoBehaviour {
	
    public GameObject Object;
	
	// Update is called once per frame
    void Update () {
            
        Object.SetActive(true);

	}

    void OnEnable()
    {
        Object.SetActive(true);
    }

    void OnDisable()
    {
        Object.SetActive(false);
    }
    }
