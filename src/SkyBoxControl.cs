using UnityEngine;
using ControlFreak2;

    public class SkyBoxControl : MonoBehaviour {
	
	public Material [] skyBox;

    public GameObject MainCamera;
    
		// Use this for initialization
		void Start () {
		
	}
	// Update is called once per frame
		void Update () {
      if(CF2Input.GetKeyDown(KeyCode.U))
      {
          MainCamera.GetComponent<Skybox>().enabled = false;
          RenderSettings.skybox = skyBox[Random.Range( 0, skyBox.Length )];
            }
		}
	}
