// Stand-in for Unity's Material, not the engine: a name alone.
namespace UnityEngine
{
    public class Material
    {
        public string name;
    }
}
