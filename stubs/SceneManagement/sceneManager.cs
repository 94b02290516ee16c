// Stand-in for Unity's SceneManager, not the engine: there are no scene files, so the host builds each scene.
using System;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static Scene active = new Scene();

        /// <summary>
        /// The host's builder: it makes the objects of the scene of that name and starts them.
        /// </summary>
        public static Action<string> build;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName)
        {
            active = new Scene { name = sceneName };
            build(sceneName);
        }
    }
}
