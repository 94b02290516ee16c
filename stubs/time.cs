// Stand-in for Unity's Time, not the engine: the host runs physics only while timeScale is above 0.
namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
    }
}
