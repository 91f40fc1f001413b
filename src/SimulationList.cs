/*
 * Maps function keys F1 to F15 and 45 joystick button codes to scene loads by name, so one press
 * replaces the running scene with the chosen simulation. The branches form a single else-if chain
 * tested every frame, so at most one load is requested per frame. When two mapped keys go down
 * together, the one tested first wins. Scene names are plain strings and must match scenes
 * included in the build, or loading fails at run time. The component keeps no state, so it behaves
 * the same in every scene that holds it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using ControlFreak2;

    public class SimulationList : MonoBehaviour {

		// Use this for initialization
		void Start () {
		
	}
	
	// Update is called once per frame
		void Update () {

        // GetKeyDown fires once per press, unlike the GetKey used elsewhere, so holding F1 does
        // not request a reload every frame.
        if (CF2Input.GetKeyDown(KeyCode.F1))
        {
            // Application.LoadLevel replaces the current scene, destroying its objects, including
            // this component unless it is marked to persist. The load completes on a following
            // frame, not inside this call.
            Application.LoadLevel("Solar System");
        }
        else if(CF2Input.GetKeyDown(KeyCode.F2))
        {
            Application.LoadLevel("Milky Way");
        }
        else if (CF2Input.GetKeyDown(KeyCode.F3))
        {
            Application.LoadLevel("Accretion Disc");
        }
        else if (CF2Input.GetKeyDown(KeyCode.F4))
        {
            Application.LoadLevel("Asteroid Belt");
        }
        else if (CF2Input.GetKeyDown(KeyCode.F5))
        {
            Application.LoadLevel("Gravitational Waves");
        }
        else if (CF2Input.GetKeyDown(KeyCode.F6))
        {
            Application.LoadLevel("Earth");
        }
        else if (CF2Input.GetKeyDown(KeyCode.F7))
        {
            Application.LoadLevel("Dark Star");
        }
        else if (CF2Input.GetKeyDown(KeyCode.F8))
        {
            Application.LoadLevel("Moon");
        }
        else if (CF2Input.GetKeyDown(KeyCode.F9))
        {
            Application.LoadLevel("Mars");
        }
		else if (CF2Input.GetKeyDown(KeyCode.F10))
        {
            Application.LoadLevel("SpaceProbes");
        }
		else if (CF2Input.GetKeyDown(KeyCode.F11))
        {
            Application.LoadLevel("Trappist-1");
        }
		else if (CF2Input.GetKeyDown(KeyCode.F12))
        {
            Application.LoadLevel("RandomGalaxy");
        }
		else if (CF2Input.GetKeyDown(KeyCode.F13))
        {
            Application.LoadLevel("SpaceShuttle");
        }
		else if (CF2Input.GetKeyDown(KeyCode.F14))
        {
            Application.LoadLevel("PlanetCreator");
        }
		else if (CF2Input.GetKeyDown(KeyCode.F15))
        {
            Application.LoadLevel("Sagittarius A");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton4))
        {
            // JoystickButton0 to 3 are not tested here. SimulationsControl reads them to toggle
            // its four page objects, so reusing one would make a single press both load a scene
            // and toggle a page.
            Application.LoadLevel("Kepler-452");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton5))
        {
            Application.LoadLevel("Kepler-22");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton6))
        {
            Application.LoadLevel("Kepler-10");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton7))
        {
            Application.LoadLevel("Planets Scale");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton8))
        {
            Application.LoadLevel("Orrery");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton9))
        {
            // The button codes run in fixed blocks: JoystickButton4 to 19 (16 scenes),
            // Joystick1Button0 to 19 (20) and Joystick2Button0 to 8 (9). A new scene needs a code
            // not already tested earlier in the chain, or that earlier branch would take it first.
            Application.LoadLevel("MarsProbes");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton10))
        {
            Application.LoadLevel("MarsLander");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton11))
        {
            Application.LoadLevel("SpaceRovers");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton12))
        {
            Application.LoadLevel("AuroraEarth");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton13))
        {
            Application.LoadLevel("SaturnMoons");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton14))
        {
            Application.LoadLevel("Ceres");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton15))
        {
            Application.LoadLevel("Planets Grid");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton16))
        {
            Application.LoadLevel("EarthTypes");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton17))
        {
            Application.LoadLevel("ProbeThruster");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton18))
        {
            Application.LoadLevel("EMU");
        }
		else if (CF2Input.GetKeyDown(KeyCode.JoystickButton19))
        {
            Application.LoadLevel("Rosetta");
        }
		else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button0))
        {
            // Joystick1Button codes are separate KeyCode values from the JoystickButton codes, so
            // numbering restarts at 0 here without repeating any code tested earlier in the chain.
            Application.LoadLevel("FidgetSpinner");
        }
		else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button1))
        {
            Application.LoadLevel("UranusMoons");
        }
		else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button2))
        {
            Application.LoadLevel("Magellan-Mariner");
        }
		else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button3))
        {
            Application.LoadLevel("ISS");
        }
		else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button4))
        {
            Application.LoadLevel("LLRV");
        }
		else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button5))
        {
            Application.LoadLevel("Cupola");
        }
		else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button6))
        {
            Application.LoadLevel("ISSInterior");
        }
		else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button7))
        {
            Application.LoadLevel("City");
        }
		else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button8))
        {
            Application.LoadLevel("Prominence");

        } else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button9))
        {
            Application.LoadLevel("Gliese 876");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button10))
        {
            Application.LoadLevel("51 Pegasi");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button11))
        {
            Application.LoadLevel("PulsarStars");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button12))
        {
            Application.LoadLevel("LunarModule");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button13))
        {
            Application.LoadLevel("Messenger");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button14))
        {
            Application.LoadLevel("Solar Eclipse");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button15))
        {
            // Each branch is its own GetKeyDown query, so a frame with no mapped press runs all 60
            // checks before Update returns.
            Application.LoadLevel("NewGalaxies");
        }
         else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button16))
        {
            Application.LoadLevel("JupiterMoons");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button17))
        {
            Application.LoadLevel("Satellites");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button18))
        {
            Application.LoadLevel("Tesla");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick1Button19))
        {
            Application.LoadLevel("Universe Scale");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick2Button0))
        {
            // Joystick2Button0 to 8 hold the final nine entries; Joystick2Button9 and above are
            // not tested and load nothing.
            Application.LoadLevel("MoonLandscape");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick2Button1))
        {
            Application.LoadLevel("MarsLandscape");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick2Button2))
        {
            Application.LoadLevel("MartianRover");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick2Button3))
        {
            Application.LoadLevel("DayNight");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick2Button4))
        {
            Application.LoadLevel("SpaceRockets");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick2Button5))
        {
            Application.LoadLevel("Falcon9Booster");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick2Button6))
        {
            Application.LoadLevel("SaturnVLaunchpad");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick2Button7))
        {
            Application.LoadLevel("FalconHeavyLaunchpad");
        }
        else if (CF2Input.GetKeyDown(KeyCode.Joystick2Button8))
        {
            // This is the last branch: when no mapped key went down this frame, Update ends with
            // no effect and the current scene keeps running.
            Application.LoadLevel("ShuttleCockpit");
        }
			
        }
	}
