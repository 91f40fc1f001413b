// Stand-in for ControlFreak2, a bought input asset: its keys hand on to the engine's Input.
using UnityEngine;

namespace ControlFreak2
{
    public static class CF2Input
    {
        public static bool GetKey(KeyCode key) => Input.GetKey(key);

        public static bool GetKeyDown(KeyCode key) => Input.GetKeyDown(key);
    }
}
