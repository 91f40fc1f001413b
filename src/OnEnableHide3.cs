/*
 * Enabling this component deactivates the three Disable objects, and disabling it deactivates
 * Enable; nothing here reactivates any of them.
 */
using UnityEngine;

    public class OnEnableHide3 : MonoBehaviour {

    public GameObject Enable;
    public GameObject Disable1;
    public GameObject Disable2;
    public GameObject Disable3;
	
    void OnEnable()
    {
        Disable1.SetActive(false);
		Disable2.SetActive(false);
		Disable3.SetActive(false);
    }

    void OnDisable()
    {
        Enable.SetActive(false);
    }
    }
