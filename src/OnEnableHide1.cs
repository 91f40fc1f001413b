using UnityEngine;

    public class OnEnableHide1 : MonoBehaviour {
	
    public GameObject Object;
	
	// Update is called once per frame
    void Update () {


	}
    void OnEnable()
    {
        Object.SetActive(false);
    }

    void OnDisable()
    {
        Object.SetActive(true);
    }
    }
