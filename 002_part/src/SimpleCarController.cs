using UnityEngine;

public class SimpleCarController : MonoBehaviour {
}
