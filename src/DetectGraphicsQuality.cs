/*
 * When PageUp or PageDown is pressed this frame, as read through ControlFreak2's input wrapper,
 * the current Unity quality level is read and the object assigned to that level is switched on.
 * Each block below tests the same keys but a different level number, so one press activates at
 * most one object.
 */
using UnityEngine;

public class DetectGraphicsQuality : MonoBehaviour {

/// <summary>
/// Each object is tied to a quality level number, from Fantastic at 5 down to Fastest at 0.
/// </summary>
public GameObject Fantastic;
public GameObject Beautiful;
public GameObject Good;
public GameObject Simple;
public GameObject Fast;
public GameObject Fastest;

// Use this for initialization
void Start () {

}

// Update is called once per frame
void Update () {
// For example, at level 3 only the Good block's test passes, so only Good is activated.
if(ControlFreak2.CF2Input.GetKeyDown(KeyCode.PageUp) || ControlFreak2.CF2Input.GetKeyDown(KeyCode.PageDown) ){

	if (QualitySettings.GetQualityLevel() == 5) {

		Fantastic.SetActive(true);
	}

}


if(ControlFreak2.CF2Input.GetKeyDown(KeyCode.PageUp) || ControlFreak2.CF2Input.GetKeyDown(KeyCode.PageDown) ){

	if (QualitySettings.GetQualityLevel() == 4) {

		Beautiful.SetActive(true);
	}
}


if(ControlFreak2.CF2Input.GetKeyDown(KeyCode.PageUp) || ControlFreak2.CF2Input.GetKeyDown(KeyCode.PageDown) ){

	if (QualitySettings.GetQualityLevel() == 3) {
		
		Good.SetActive(true);
	}
}

if(ControlFreak2.CF2Input.GetKeyDown(KeyCode.PageUp) || ControlFreak2.CF2Input.GetKeyDown(KeyCode.PageDown) ){

	if (QualitySettings.GetQualityLevel() == 2) {
		
		Simple.SetActive(true);
	}
}

if(ControlFreak2.CF2Input.GetKeyDown(KeyCode.PageUp) || ControlFreak2.CF2Input.GetKeyDown(KeyCode.PageDown) ){

	if (QualitySettings.GetQualityLevel() == 1) {
		
		Fast.SetActive(true);
	}
}
if(ControlFreak2.CF2Input.GetKeyDown(KeyCode.PageUp) || ControlFreak2.CF2Input.GetKeyDown(KeyCode.PageDown) ){

	if (QualitySettings.GetQualityLevel() == 0) {
		
		Fastest.SetActive(true);
	}
}
}
}
