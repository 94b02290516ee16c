// Stand-in for Unity's MonoBehaviour, not the engine: the base of the scripts.
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        public static void Destroy(GameObject obj)
        {
            SceneManager.GetActiveScene().objects.Remove(obj);
        }
    }
}
