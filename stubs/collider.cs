// Stand-in for Unity's Collider, not the engine: what a trigger message hands over.
namespace UnityEngine
{
    public class Collider : Component
    {
    }
}
