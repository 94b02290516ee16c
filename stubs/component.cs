// Stand-in for Unity's Component, not the engine: a part of a GameObject.
namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }
}
