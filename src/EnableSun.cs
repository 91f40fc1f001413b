/*
 * Each time the object is enabled, waits two seconds, then shows the sun's mesh and activates the
 * atmosphere.
 */
using UnityEngine;
using System.Collections;

public class EnableSun : MonoBehaviour
{
    public GameObject Sun;
    public GameObject Atmosphere;

    void OnEnable()
    {
        StartCoroutine(OnEnableCoroutine());
    }

    IEnumerator OnEnableCoroutine()
    {
        yield return new WaitForSeconds(2.0f);
        Sun.GetComponent<MeshRenderer>().enabled = true;
        Atmosphere.SetActive(true);
    }
}
