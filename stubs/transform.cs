// Stand-in for Unity's Transform, not the engine: only the position.
namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position;
    }
}
