// Stand-in for the Unity engine, which is not here: only the members that the behaviours call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    /// <summary>
    /// Keeps the bools that it is set; one never set reads false.
    /// </summary>
    public class Animator
    {
        private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            return bools.TryGetValue(name, out bool value) && value;
        }
    }

    public static class Input
    {
        /// <summary>
        /// Set by whatever runs the frames: the mouse button pressed in this frame, or -1 for none.
        /// </summary>
        public static int mouseButtonPressed = -1;

        public static bool GetMouseButtonDown(int button)
        {
            return button == mouseButtonPressed;
        }
    }

    public static class Random
    {
        /// <summary>
        /// A whole number from min up to, but not including, max.
        /// </summary>
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}
