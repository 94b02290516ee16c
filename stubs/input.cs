// Stand-in for Unity's Input, not the engine: the host sets the axes.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        public static Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxisRaw(string axisName) => axes.GetValueOrDefault(axisName);
    }
}
