// Stand-in for Unity's Scene, not the engine: a name and the objects made while it is loaded.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public class Scene
    {
        public string name;
        internal List<GameObject> objects = new List<GameObject>();

        public GameObject[] GetRootGameObjects() => objects.ToArray();
    }
}
