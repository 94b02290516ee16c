// Stand-in for Unity's Renderer, not the engine: it draws nothing and only holds its material.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public Material material;
    }
}
