/*
 * Pressing L flips the active state of all 23 assigned GameObjects at once, so one key shows or
 * hides the whole set. Each object is flipped from its own current state rather than set to a
 * shared value. Objects that start out of step therefore stay out of step after every press.
 */
using UnityEngine;
using ControlFreak2;

    public class InfoControl : MonoBehaviour {
	
	/// <summary>
	/// Every one of these fields must be assigned in the inspector. Update dereferences all of them
	/// on an L press, so an unassigned field throws there, and the objects after it are not toggled
	/// in that frame.
	/// </summary>
	public GameObject Sun;
	public GameObject Mercury;
	public GameObject Venus;
	public GameObject Earth;
	public GameObject Moon;
	public GameObject Mars;
	public GameObject Jupiter;
	public GameObject Saturn;
	public GameObject Uranus;
	public GameObject Neptune;
	public GameObject Pluto;
	public GameObject Ceres;
	public GameObject IO;
	public GameObject Europa;
	public GameObject Titan;
	public GameObject Ganymede;
	public GameObject Callisto;
	public GameObject Haumea;
	public GameObject MakeMake;
	public GameObject Eris;
	public GameObject Triton;
	public GameObject Titania;
	public GameObject Oberon;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
			if(CF2Input.GetKeyDown(KeyCode.L)){
				// The code reads activeInHierarchy, not activeSelf. An object under an inactive
				// parent reads false, so it is sent SetActive(true) even when it is already active
				// itself.
				Sun.SetActive(!Sun.activeInHierarchy);
				Mercury.SetActive (!Mercury.activeInHierarchy);
				Venus.SetActive (!Venus.activeInHierarchy);
				Earth.SetActive (!Earth.activeInHierarchy);
			    Moon.SetActive (!Moon.activeInHierarchy);
				Mars.SetActive (!Mars.activeInHierarchy);
				Jupiter.SetActive (!Jupiter.activeInHierarchy);
				Saturn.SetActive (!Saturn.activeInHierarchy);
				Uranus.SetActive (!Uranus.activeInHierarchy);
				Neptune.SetActive (!Neptune.activeInHierarchy);
				Pluto.SetActive (!Pluto.activeInHierarchy);
				Ceres.SetActive (!Ceres.activeInHierarchy);
				IO.SetActive (!IO.activeInHierarchy);
				Europa.SetActive (!Europa.activeInHierarchy);
				Titan.SetActive (!Titan.activeInHierarchy);
				Ganymede.SetActive (!Ganymede.activeInHierarchy);
				Callisto.SetActive (!Callisto.activeInHierarchy);
				Haumea.SetActive (!Haumea.activeInHierarchy);
				MakeMake.SetActive (!MakeMake.activeInHierarchy);
				Eris.SetActive (!Eris.activeInHierarchy);
				Triton.SetActive (!Triton.activeInHierarchy);
				Titania.SetActive (!Titania.activeInHierarchy);
				Oberon.SetActive (!Oberon.activeInHierarchy);
			}
		}
	}
