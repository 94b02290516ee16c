// Stand-in for Unity's Collision, not the engine: what a collision message hands over.
namespace UnityEngine
{
    public class Collision
    {
        public GameObject gameObject;
    }
}
