using UnityEngine;

public class ResetCamSpeed : MonoBehaviour {

    public GameObject MainCamera;
}
