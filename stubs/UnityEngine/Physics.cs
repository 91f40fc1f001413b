// Stand-in for the Unity engine: rigid bodies, sphere and box colliders, the collision and trigger
// messages between them, and the mouse's picking. No bouncing or pushing apart. Not Unity's code;
// a plain replacement that lets the project's scripts run here.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum ForceMode
    {
        Force,
        Impulse
    }

    public class Rigidbody : Component
    {
        Vector3 force, torque, angularVelocity;

        public float mass = 1f;
        public Vector3 velocity;
        public bool isKinematic;
        public bool useGravity = true;
        public float drag;

        public void AddForce(Vector3 force)
        {
            if (!isKinematic)
                this.force += force;
        }

        public void AddRelativeForce(Vector3 force)
        {
            AddRelativeForce(force.x, force.y, force.z, ForceMode.Force);
        }

        public void AddRelativeForce(float x, float y, float z, ForceMode mode)
        {
            if (isKinematic)
                return;
            Vector3 f = transform.rotation * new Vector3(x, y, z);
            if (mode == ForceMode.Impulse)
                velocity += f / mass;
            else
                force += f;
        }

        public void AddRelativeTorque(Vector3 torque)
        {
            if (!isKinematic)
                this.torque += transform.rotation * torque;
        }

        internal void Step(float dt)
        {
            if (!isKinematic)
            {
                velocity += (force / mass + (useGravity ? new Vector3(0f, -9.81f, 0f) : Vector3.zero)) * dt;
                velocity *= Mathf.Clamp(1f - drag * dt, 0f, 1f);
                // Angular acceleration is torque over mass alone, unlike Unity, which uses the
                // body's inertia tensor.
                angularVelocity += torque / mass * dt;
                transform.position += velocity * dt;
                if (angularVelocity.magnitude > 0f)
                    transform.rotation = Quaternion.AngleAxis(angularVelocity.magnitude * dt * Mathf.Rad2Deg, angularVelocity) * transform.rotation;
            }
            force = torque = Vector3.zero;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;

        internal Vector3 center => transform.position;
        Vector3 scale => transform.lossyScale;
        float radius => 0.5f * Mathf.Max(Mathf.Abs(scale.x), Mathf.Max(Mathf.Abs(scale.y), Mathf.Abs(scale.z)));
        internal Vector3 half => new Vector3(Mathf.Abs(scale.x), Mathf.Abs(scale.y), Mathf.Abs(scale.z)) * 0.5f;

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            if (!Hit(ray, out float distance) || distance > maxDistance)
                return false;
            hitInfo = new RaycastHit { collider = this, point = ray.GetPoint(distance), distance = distance };
            return true;
        }

        internal virtual bool Hit(Ray ray, out float distance)
        {
            Vector3 oc = ray.origin - center;
            float b = Vector3.Dot(oc, ray.direction);
            float disc = b * b - Vector3.Dot(oc, oc) + radius * radius;
            distance = disc < 0f ? -1f : -b - Mathf.Sqrt(disc);
            if (distance < 0f && disc >= 0f)
                distance = -b + Mathf.Sqrt(disc);
            return distance >= 0f;
        }

        internal virtual Vector3 Closest(Vector3 point)
        {
            Vector3 d = point - center;
            return d.magnitude <= radius ? point : center + d.normalized * radius;
        }

        internal bool Overlaps(Collider other)
        {
            if (this is BoxCollider && other is BoxCollider)
            {
                Vector3 gap = center - other.center, reach = half + other.half;
                return Mathf.Abs(gap.x) <= reach.x && Mathf.Abs(gap.y) <= reach.y && Mathf.Abs(gap.z) <= reach.z;
            }
            Collider sphere = this is BoxCollider ? other : this, rest = sphere == this ? other : this;
            return Vector3.Distance(rest.Closest(sphere.center), sphere.center) <= sphere.radius;
        }
    }

    /// <summary>
    /// The box is axis-aligned, centred on the object's position and sized by its lossy scale,
    /// unlike Unity's BoxCollider, which turns with the object and has its own center and size.
    /// </summary>
    public class BoxCollider : Collider
    {
        internal override bool Hit(Ray ray, out float distance)
        {
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            float[] o = { ray.origin.x - center.x, ray.origin.y - center.y, ray.origin.z - center.z };
            float[] d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] h = { half.x, half.y, half.z };
            for (int i = 0; i < 3; i++)
            {
                if (Mathf.Abs(d[i]) < 1e-9f)
                {
                    if (Mathf.Abs(o[i]) > h[i])
                        near = float.PositiveInfinity;
                    continue;
                }
                float t1 = (-h[i] - o[i]) / d[i], t2 = (h[i] - o[i]) / d[i];
                near = Mathf.Max(near, Mathf.Min(t1, t2));
                far = Mathf.Min(far, Mathf.Max(t1, t2));
            }
            distance = near >= 0f ? near : far;
            return near <= far && distance >= 0f;
        }

        internal override Vector3 Closest(Vector3 point)
        {
            Vector3 min = center - half, max = center + half;
            return new Vector3(Mathf.Clamp(point.x, min.x, max.x), Mathf.Clamp(point.y, min.y, max.y), Mathf.Clamp(point.z, min.z, max.z));
        }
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

    static class Physics
    {
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static GameObject dragged;

        internal static void Step(float dt)
        {
            foreach (Rigidbody body in Host.Running<Rigidbody>().ToArray())
                body.Step(dt);
            Collider[] live = Host.Running<Collider>().Where(c => c.enabled).ToArray();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < live.Length; i++)
                for (int j = i + 1; j < live.Length; j++)
                {
                    Collider a = live[i], b = live[j];
                    if (a.gameObject != b.gameObject && (Body(a) || Body(b)) && a.Overlaps(b))
                        now.Add((a, b));
                }
            foreach (var (a, b) in now)
            {
                // Solid pairs get only OnCollisionEnter, unlike Unity, which also sends
                // OnCollisionStay and OnCollisionExit.
                if (!a.isTrigger && !b.isTrigger)
                {
                    if (!touching.Contains((a, b)))
                    {
                        Host.SendAll(a.gameObject, "OnCollisionEnter", new Collision { gameObject = b.gameObject });
                        Host.SendAll(b.gameObject, "OnCollisionEnter", new Collision { gameObject = a.gameObject });
                    }
                }
                else
                    Both(a, b, touching.Contains((a, b)) ? "OnTriggerStay" : "OnTriggerEnter");
            }
            foreach (var (a, b) in touching)
                if (!now.Contains((a, b)) && live.Contains(a) && live.Contains(b) && (a.isTrigger || b.isTrigger))
                    Both(a, b, "OnTriggerExit");
            touching = now;
        }

        static bool Body(Collider c) => c.GetComponent<Rigidbody>() != null;

        static void Both(Collider a, Collider b, string message)
        {
            Host.SendAll(a.gameObject, message, b);
            Host.SendAll(b.gameObject, message, a);
        }

        /// <summary>
        /// Only OnMouseDown and OnMouseDrag are sent, unlike Unity, which also sends OnMouseUp when
        /// the button is released.
        /// </summary>
        internal static void Mouse()
        {
            if (!Input.GetMouseButton(0))
                dragged = null;
            else if (!Input.GetMouseButtonDown(0))
            {
                if (dragged != null && dragged.Running)
                    Host.SendAll(dragged, "OnMouseDrag", null);
            }
            else if (Camera.main != null)
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                float nearest = float.PositiveInfinity;
                dragged = null;
                foreach (Collider c in Host.Running<Collider>().Where(c => c.enabled))
                    if (c.Hit(ray, out float distance) && distance < nearest)
                    {
                        nearest = distance;
                        dragged = c.gameObject;
                    }
                if (dragged != null)
                    Host.SendAll(dragged, "OnMouseDown", null);
            }
        }

        internal static void Reset()
        {
            touching.Clear();
            dragged = null;
        }
    }
}
