// Stand-in for Unity's Physics, not the engine: one step turns forces, gravity and drag into velocity and position.
using System;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Physics
    {
        public static void Simulate(float step)
        {
            foreach (GameObject obj in SceneManager.GetActiveScene().GetRootGameObjects())
            {
                Rigidbody rb = obj.GetComponent<Rigidbody>();
                if (obj.activeSelf && rb != null)
                {
                    rb.velocity = (rb.velocity + (rb.forces + new Vector3(0, -9.81f, 0)) * step) * Math.Max(0, 1 - rb.drag * step);
                    rb.transform.position = rb.transform.position + rb.velocity * step;
                    rb.forces = new Vector3();
                }
            }
        }
    }
}
