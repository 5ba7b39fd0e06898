// Stand-in for the Unity engine: 2D physics types that hold their values. No collision detection:
// the host hands collisions in; a Rigidbody2D moves its transform by its velocity each fixed step.
using System;

namespace UnityEngine
{
    public enum RigidbodyType2D { Dynamic, Kinematic, Static }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public bool simulated { get; set; } = true;
        public RigidbodyType2D bodyType { get; set; }
        public bool useFullKinematicContacts { get; set; }
        protected internal override void EngineFixedStep(float dt)
        {
            if (simulated && bodyType != RigidbodyType2D.Static) transform.position += (Vector3)(velocity * dt);
        }
    }

    public class Collider2D : Behaviour { }
    public class CircleCollider2D : Collider2D { }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;

        // The point of this (unrotated) box nearest to p, and the normal of the face toward p.
        internal ContactPoint2D ContactToward(Vector2 p)
        {
            Vector3 s = Vector3.one;
            for (Transform t = transform; t != null; t = t.parent) s = Vector3.Scale(s, t.localScale);
            var h = new Vector2(Math.Abs(size.x * s.x) / 2, Math.Abs(size.y * s.y) / 2);
            Vector2 c = transform.position, d = p - c;
            bool xFace = Math.Abs(d.x) * h.y > Math.Abs(d.y) * h.x;
            var n = xFace ? new Vector2(Math.Sign(d.x), 0) : new Vector2(0, Math.Sign(d.y));
            return new ContactPoint2D(c + new Vector2(Mathf.Clamp(d.x, -h.x, h.x), Mathf.Clamp(d.y, -h.y, h.y)), n);
        }
    }

    public struct ContactPoint2D
    {
        internal ContactPoint2D(Vector2 point, Vector2 normal) { this.point = point; this.normal = normal; }
        public Vector2 point { get; }
        public Vector2 normal { get; }
    }

    // What `self` receives when it touches `other`. With `self` given, the contact lies on the
    // BoxCollider2D of either one, and its normal points from `other` toward `self`.
    public class Collision2D
    {
        public Collision2D(GameObject other, GameObject self = null)
        {
            gameObject = other;
            Vector2 o = other.transform.position;
            var c = new ContactPoint2D(o, Vector2.zero);
            if (self != null)
            {
                Vector2 p = self.transform.position;
                BoxCollider2D otherBox = other.GetComponent<BoxCollider2D>(), selfBox = self.GetComponent<BoxCollider2D>();
                if (otherBox != null) c = otherBox.ContactToward(p);
                else if (selfBox != null) { var b = selfBox.ContactToward(o); c = new ContactPoint2D(b.point, -b.normal); }
                else c = new ContactPoint2D(o, (p - o).normalized);
            }
            contacts = new[] { c };
        }
        public GameObject gameObject { get; }
        public Transform transform => gameObject.transform;
        public Collider2D collider => gameObject.GetComponent<Collider2D>();
        public ContactPoint2D[] contacts { get; }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; }
        public Transform transform => collider != null ? collider.transform : null;
        public Vector2 point { get; }
    }

    public static class Physics2D
    {
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask) => default;
    }
}
