// Stand-in for the Unity engine: rigid bodies, colliders and the messages between them.
// Not Unity's code; a plain replacement that lets the project's scripts run here.
namespace UnityEngine
{
    public enum ForceMode
    {
        Force,
        Impulse
    }

    public class Rigidbody : Component
    {
        public float mass = 1f;
        public Vector3 velocity;
        public bool isKinematic;
        public bool useGravity = true;
        public float drag;

        public void AddRelativeForce(Vector3 force)
        {
        }

        public void AddRelativeForce(float x, float y, float z, ForceMode mode)
        {
        }

        public void AddRelativeTorque(Vector3 torque)
        {
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            return false;
        }
    }

    public class BoxCollider : Collider
    {
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Vector3 point;
        public float distance;
    }
}
