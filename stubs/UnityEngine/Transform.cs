// Stands in for the Unity engine: Transform. A child's world position follows its parent's
// position, rotation and scale; world angles are the parent's plus the local ones (exact for
// turns about one axis, which is all the scripts make).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        Transform parentTransform;
        readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        Vector3 localAngles;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 worldPosition = position;
                Vector3 worldAngles = eulerAngles;
                if (parentTransform != null)
                {
                    parentTransform.children.Remove(this);
                }
                parentTransform = value;
                if (value != null)
                {
                    value.children.Add(this);
                }
                // Only world position and angles are kept across the new parent; localScale stays
                // as it was. Unity's parent setter also changes localScale, so the world scale
                // stays the same.
                position = worldPosition;
                eulerAngles = worldAngles;
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        internal void CollectActiveTree(List<GameObject> found)
        {
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            found.Add(gameObject);
            foreach (Transform child in children)
            {
                child.CollectActiveTree(found);
            }
        }

        Vector3 lossyScale
        {
            get
            {
                Vector3 scale = localScale;
                return parentTransform == null ? scale : Vector3.Scale(parentTransform.lossyScale, scale);
            }
        }

        public Vector3 position
        {
            get
            {
                if (parentTransform == null)
                {
                    return localPosition;
                }
                return parentTransform.position + Rotate(Vector3.Scale(parentTransform.lossyScale, localPosition), parentTransform.eulerAngles);
            }
            set
            {
                if (parentTransform == null)
                {
                    localPosition = value;
                    return;
                }
                Vector3 offset = Unrotate(value - parentTransform.position, parentTransform.eulerAngles);
                Vector3 scale = parentTransform.lossyScale;
                localPosition = new Vector3(offset.x / NonZero(scale.x), offset.y / NonZero(scale.y), offset.z / NonZero(scale.z));
            }
        }

        public Vector3 localEulerAngles
        {
            get { return Normalized(localAngles); }
            set { localAngles = value; }
        }

        public Vector3 eulerAngles
        {
            get { return Normalized(parentTransform == null ? localAngles : parentTransform.eulerAngles + localAngles); }
            set { localAngles = parentTransform == null ? value : value - parentTransform.eulerAngles; }
        }

        public void Rotate(Vector3 eulers)
        {
            localAngles = Normalized(localAngles + eulers);
        }

        public Vector3 TransformDirection(Vector3 direction)
        {
            return Rotate(direction, eulerAngles);
        }

        public void LookAt(Transform target)
        {
            Vector3 toward = target.position - position;
            float flat = Mathf.Sqrt(toward.x * toward.x + toward.z * toward.z);
            eulerAngles = new Vector3(-Mathf.Atan2(toward.y, flat) * Mathf.Rad2Deg, Mathf.Atan2(toward.x, toward.z) * Mathf.Rad2Deg, 0);
        }

        static float NonZero(float value)
        {
            return value == 0 ? 1 : value;
        }

        static Vector3 Normalized(Vector3 angles)
        {
            return new Vector3(Wrap(angles.x), Wrap(angles.y), Wrap(angles.z));
        }

        static float Wrap(float angle)
        {
            angle %= 360f;
            return angle < 0 ? angle + 360f : angle;
        }

        // The engine's order: z first, then x, then y.
        static Vector3 Rotate(Vector3 v, Vector3 angles)
        {
            v = AboutZ(v, angles.z);
            v = AboutX(v, angles.x);
            return AboutY(v, angles.y);
        }

        static Vector3 Unrotate(Vector3 v, Vector3 angles)
        {
            v = AboutY(v, -angles.y);
            v = AboutX(v, -angles.x);
            return AboutZ(v, -angles.z);
        }

        static Vector3 AboutX(Vector3 v, float degrees)
        {
            float c = Mathf.Cos(degrees * Mathf.Deg2Rad), s = Mathf.Sin(degrees * Mathf.Deg2Rad);
            return new Vector3(v.x, v.y * c - v.z * s, v.y * s + v.z * c);
        }

        static Vector3 AboutY(Vector3 v, float degrees)
        {
            float c = Mathf.Cos(degrees * Mathf.Deg2Rad), s = Mathf.Sin(degrees * Mathf.Deg2Rad);
            return new Vector3(v.x * c + v.z * s, v.y, -v.x * s + v.z * c);
        }

        static Vector3 AboutZ(Vector3 v, float degrees)
        {
            float c = Mathf.Cos(degrees * Mathf.Deg2Rad), s = Mathf.Sin(degrees * Mathf.Deg2Rad);
            return new Vector3(v.x * c - v.y * s, v.x * s + v.y * c, v.z);
        }
    }
}
