/*
 * Each frame, checks the F, I, P and Y keys through CF2Input and opens the matching external web
 * page with Application.OpenURL.
 */
using UnityEngine;
using ControlFreak2;

public class SocialControl : MonoBehaviour {

	void Start () {
		
	}

    void Update()
    {
        // Only one page opens per frame, and F is checked first.
        if (CF2Input.GetKeyDown(KeyCode.F))
        {
            Application.OpenURL("https://www.facebook.com/example-page");
        }
        else if (CF2Input.GetKeyDown(KeyCode.I))
        {
            Application.OpenURL("https://www.instagram.com/example_user/");
        }
        else if (CF2Input.GetKeyDown(KeyCode.P))
        {
            // Unlike the other three, this is a shortened link, so its final destination is not
            // visible in the code.
            Application.OpenURL("https://bit.ly/example");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Y))
        {
            Application.OpenURL("https://www.youtube.com/watch?v=example"); 
        }
    }
}
