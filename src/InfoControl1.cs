/*
 * Performs the same L-key toggle as InfoControl, applied to Sun and seven other assigned objects,
 * each flipped from its own hierarchy state.
 */
using UnityEngine;
using ControlFreak2;

    public class InfoControl1 : MonoBehaviour {
	
	public GameObject Sun;
	public GameObject B;
	public GameObject C;
	public GameObject D;
	public GameObject E;
	public GameObject F;
	public GameObject G;
	public GameObject H;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
			if(CF2Input.GetKeyDown(KeyCode.L)){
				// All eight fields are dereferenced on every L press, so each one must be
				// assigned.
				Sun.SetActive(!Sun.activeInHierarchy);
				B.SetActive (!B.activeInHierarchy);
				C.SetActive (!C.activeInHierarchy);
				D.SetActive (!D.activeInHierarchy);
				E.SetActive (!E.activeInHierarchy);
				F.SetActive (!F.activeInHierarchy);
				G.SetActive (!G.activeInHierarchy);
				H.SetActive (!H.activeInHierarchy);
			}
		}
	}
