/*
 * Turns off the ResetCamSpeed component on ResetCam while this component is enabled, and turns it
 * back on when this component is disabled.
 */
using UnityEngine;
using UnityEngine.UI;

    public class OnEnableHide2 : MonoBehaviour {

    public GameObject ResetCam;
    
    void Update () {


	}
    void OnEnable()
    {
        ResetCam.GetComponent<ResetCamSpeed>().enabled = false;
      
    }

    void OnDisable()
    {
        ResetCam.GetComponent<ResetCamSpeed>().enabled = true;
        
    }

    }
