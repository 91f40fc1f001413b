/*
 * Whenever this component or its GameObject is disabled, the assigned Object is reactivated.
 */
using UnityEngine;

public class OnEnableHide4 : MonoBehaviour {

    public GameObject Object;

    void Update()
    {
    }

    private void OnEnable()
    {
    }

    private void OnDisable()
    {
        Object.SetActive(true);
    }

}
