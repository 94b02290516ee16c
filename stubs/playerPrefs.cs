// Stand-in for Unity's PlayerPrefs, not the engine: saved values kept in memory for the run.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> saved = new Dictionary<string, object>();

        public static int GetInt(string key) => saved.GetValueOrDefault(key) is int value ? value : 0;

        public static float GetFloat(string key) => saved.GetValueOrDefault(key) is float value ? value : 0;

        public static void SetInt(string key, int value)
        {
            saved[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            saved[key] = value;
        }

        public static void DeleteAll()
        {
            saved.Clear();
        }
    }
}
