// Stand-in for Unity's Rigidbody, not the engine: a body of mass 1 that Physics.Simulate moves.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float drag;
        public float maxAngularVelocity;
        internal Vector3 forces;

        public void AddForce(Vector3 force)
        {
            forces = forces + force;
        }
    }
}
