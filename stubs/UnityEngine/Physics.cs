// Stands in for the Unity engine: cameras, rays and the box contacts. Nothing is pushed: colliders
// are boxes around their transform, the frame loop reports when two start to overlap, a character
// controller stops only on the ground and under solid boxes, and a ray from the screen hits the
// object the host's pointer is over.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray { screenPoint = position };
        }
    }

    public struct Ray
    {
        internal Vector3 screenPoint;
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = new RaycastHit();
            GameObject under = Input.pointerOver;
            if (under == null || !under.activeInHierarchy)
            {
                return false;
            }
            hit.collider = under.GetComponent<Collider>();
            return hit.collider != null && hit.collider.enabled;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public Vector3 size = Vector3.one;

        internal bool Overlaps(Collider other)
        {
            Vector3 a = transform.position, b = other.transform.position;
            return Overlap(a.x, b.x, size.x, other.size.x) && Overlap(a.y, b.y, size.y, other.size.y)
                && Overlap(a.z, b.z, size.z, other.size.z);
        }

        // Two boxes overlap on an axis when their centres are closer than half their summed sizes.
        internal static bool Overlap(float a, float b, float sizeA, float sizeB)
        {
            return Mathf.Abs(a - b) * 2 < sizeA + sizeB;
        }
    }

    public class Collision
    {
        public Collider collider;

        public GameObject gameObject
        {
            get { return collider.gameObject; }
        }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
    }

    /// <summary>
    /// Moves its transform and keeps it on the ground plane (y = groundHeight) and under the solid
    /// boxes above it.
    /// </summary>
    public class CharacterController : Collider
    {
        public static float groundHeight = 0f;
        public Vector3 center;
        public float height = 2f;
        public bool isGrounded;
        public Vector3 velocity;

        public void Move(Vector3 motion)
        {
            Vector3 start = transform.position;
            Vector3 end = start + motion;
            if (motion.y > 0)
            {
                end.y = Math.Min(end.y, CeilingAbove(start, end) - size.y / 2);
            }
            isGrounded = end.y <= groundHeight;
            if (isGrounded)
            {
                end.y = groundHeight;
            }
            transform.position = end;
            velocity = Time.deltaTime > 0 ? (end - start) / Time.deltaTime : Vector3.zero;
        }

        /// <summary>
        /// The lowest underside of the solid boxes that stand above this one at its new x and z.
        /// </summary>
        float CeilingAbove(Vector3 start, Vector3 end)
        {
            float ceiling = float.MaxValue;
            foreach (GameObject other in Engine.objects)
            {
                Collider solid = other.GetComponent<Collider>();
                if (solid == null || solid.isTrigger || !solid.enabled || !other.activeInHierarchy)
                {
                    continue;
                }
                Vector3 at = other.transform.position;
                float underside = at.y - solid.size.y / 2;
                if (underside >= start.y + size.y / 2 - 0.001f
                    && Overlap(at.x, end.x, solid.size.x, size.x) && Overlap(at.z, end.z, solid.size.z, size.z))
                {
                    ceiling = Math.Min(ceiling, underside);
                }
            }
            return ceiling;
        }
    }
}
