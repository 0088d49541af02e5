// Stand-in for the Unity engine's Input and Screen: mouse and axes as the host feeds them, a 1280 x 720 screen.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static readonly HashSet<int> pressed = new HashSet<int>();
        static readonly HashSet<int> down = new HashSet<int>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static Vector3 mousePosition { get; private set; }

        public static bool GetMouseButtonDown(int button)
        {
            return down.Contains(button);
        }

        public static float GetAxis(string axisName)
        {
            float value;
            return axes.TryGetValue(axisName, out value) ? value : 0;
        }

        // Host: the button goes down at the position in the next frame only.
        public static void PressMouseButton(int button, Vector3 position)
        {
            pressed.Add(button);
            mousePosition = position;
        }

        // Host: the axis keeps the value until set again.
        public static void SetAxis(string axisName, float value)
        {
            axes[axisName] = value;
        }

        internal static void BeginFrame()
        {
            down.UnionWith(pressed);
            pressed.Clear();
        }

        internal static void EndFrame()
        {
            down.Clear();
        }

        internal static void Clear()
        {
            pressed.Clear();
            down.Clear();
            axes.Clear();
            mousePosition = Vector3.zero;
        }
    }

    public static class Screen
    {
        public static int width { get; } = 1280;
        public static int height { get; } = 720;
    }
}
