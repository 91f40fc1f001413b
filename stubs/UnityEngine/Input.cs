// Stand-in for the Unity engine: keyboard and mouse input, which the host feeds through Host.
// Not Unity's code; a plain replacement that lets the project's scripts run here.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Values are numbered from 0 in this order, so a KeyCode cast to int differs from Unity, where
    /// A is 97.
    /// </summary>
    public enum KeyCode
    {
        A, Comma, D, Delete, DownArrow, E, Escape, F, F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11,
        F12, F13, F14, F15, G, H, I, J, Joystick1Button0, Joystick1Button1, Joystick1Button2,
        Joystick1Button3, Joystick1Button4, Joystick1Button5, Joystick1Button6, Joystick1Button7,
        Joystick1Button8, Joystick1Button9, Joystick1Button10, Joystick1Button11,
        Joystick1Button12, Joystick1Button13, Joystick1Button14, Joystick1Button15,
        Joystick1Button16, Joystick1Button17, Joystick1Button18, Joystick1Button19,
        Joystick2Button0, Joystick2Button1, Joystick2Button2, Joystick2Button3, Joystick2Button4,
        Joystick2Button5, Joystick2Button6, Joystick2Button7, Joystick2Button8, JoystickButton0,
        JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5,
        JoystickButton6, JoystickButton7, JoystickButton8, JoystickButton9, JoystickButton10,
        JoystickButton11, JoystickButton12, JoystickButton13, JoystickButton14, JoystickButton15,
        JoystickButton16, JoystickButton17, JoystickButton18, JoystickButton19, K, Keypad0,
        Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
        KeypadDivide, KeypadEnter, KeypadMinus, KeypadMultiply, KeypadPlus, L, LeftAlt, LeftArrow,
        LeftControl, Numlock, O, P, PageDown, PageUp, Q, R, RightArrow, S, Slash, Space, T, U,
        UpArrow, X, Y, Z
    }

    public static class Input
    {
        internal static HashSet<KeyCode> held = new HashSet<KeyCode>(), pressed = new HashSet<KeyCode>();
        internal static bool[] buttonHeld = new bool[3], buttonPressed = new bool[3];
        internal static Vector3 mouseDelta;

        public static Vector3 mousePosition { get; internal set; }
        public static bool simulateMouseWithTouches { get; set; } = true;

        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
        public static bool GetMouseButton(int button) => buttonHeld[button];
        public static bool GetMouseButtonDown(int button) => buttonPressed[button];

        /// <summary>
        /// Any other axis name gives 0 here; Unity throws for an axis that is not set up and drives
        /// Horizontal and Vertical from keys.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            if (axisName == "Mouse X")
                return mouseDelta.x * 0.1f;
            return axisName == "Mouse Y" ? mouseDelta.y * 0.1f : 0f;
        }
    }
}
