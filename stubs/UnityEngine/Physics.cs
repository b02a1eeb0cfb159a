// Stand-in for the Unity engine's physics (not a physics engine): Rigidbody keeps velocity, drag and
// kinematic state and takes forces, colliders can be switched off, joints hold their connected
// body, and Physics.Raycast tests the enabled box colliders of the scene (axis-aligned boxes around
// their transform). Triggers are sent by the host as OnTriggerEnter/OnTriggerExit messages.
using System;

namespace UnityEngine
{
    public enum ForceMode { Acceleration }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public bool isKinematic { get; set; }
        public float drag { get; set; }

        /// <summary>Acceleration: the force times the step is added to the velocity.</summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (!isKinematic) velocity += force * Time.deltaTime;
        }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 size { get; set; } = Vector3.one;
    }

    public class Joint : Component
    {
        public Rigidbody connectedBody { get; set; }
    }

    public class ConfigurableJoint : Joint { }

    public class SpringJoint : Joint { }

    public class CharacterJoint : Joint { }

    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) =>
            Raycast(new Ray(origin, direction), out hitInfo, float.PositiveInfinity);

        /// <summary>The nearest enabled box collider that the ray meets within maxDistance.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            bool found = false;
            foreach (BoxCollider box in (BoxCollider[])Object.FindObjectsOfType(typeof(BoxCollider)))
            {
                if (!box.enabled) continue;
                Vector3 c = box.transform.position, h = box.size / 2f;
                float near = 0f, far = maxDistance;
                int axis = -1;
                float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
                float[] lo = { c.x - h.x, c.y - h.y, c.z - h.z }, hi = { c.x + h.x, c.y + h.y, c.z + h.z };
                bool miss = false;
                for (int i = 0; i < 3 && !miss; i++)
                {
                    if (Math.Abs(d[i]) < 1e-8f) { miss = o[i] < lo[i] || o[i] > hi[i]; continue; }
                    float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                    if (t1 > t2) (t1, t2) = (t2, t1);
                    if (t1 > near) { near = t1; axis = i; }
                    far = Math.Min(far, t2);
                    miss = near > far;
                }
                if (miss || (found && near >= hitInfo.distance)) continue;
                found = true;
                var normal = new float[3];
                if (axis >= 0) normal[axis] = d[axis] > 0 ? -1f : 1f;
                hitInfo = new RaycastHit
                {
                    point = ray.origin + ray.direction * near,
                    normal = new Vector3(normal[0], normal[1], normal[2]),
                    distance = near,
                    collider = box,
                };
            }
            return found;
        }
    }
}
