// Stand-in for the Unity engine (UnityEngine): plain physics.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    // A world-space axis-aligned box of half-size half grown by radius: a box has radius 0, a sphere half 0.
    internal struct Shape
    {
        public Vector3 center;
        public Vector3 half;
        public float radius;

        public Shape(Vector3 center, Vector3 half, float radius) { this.center = center; this.half = half; this.radius = radius; }

        public Shape Box => new Shape(center, half + Vector3.one * radius, 0f);
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;

        public Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                {
                    var body = t.GetComponent<Rigidbody>();
                    if (body != null) return body;
                }
                return null;
            }
        }

        internal virtual Shape WorldShape() => new Shape(transform.position, Vector3.zero, 0f);

        internal Vector3 WorldCenter(Vector3 center) => transform.position + Vector3.Scale(center, transform.lossyScale);

        internal Vector3 AbsScale
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z));
            }
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;

        /// <summary>
        /// The box stays aligned with the world axes and ignores the object's rotation, unlike
        /// Unity, whose box collider turns with its transform.
        /// </summary>
        internal override Shape WorldShape() => new Shape(WorldCenter(center), Vector3.Scale(size, AbsScale) * 0.5f, 0f);
    }

    public class SphereCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;

        internal override Shape WorldShape()
        {
            Vector3 s = AbsScale;
            return new Shape(WorldCenter(center), Vector3.zero, radius * Math.Max(s.x, Math.Max(s.y, s.z)));
        }
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        public float height = 2f;

        /// <summary>
        /// The capsule counts as a world-aligned box that is radius wide and half the larger of
        /// height and two radii tall along y. Unity's capsule has rounded ends and follows its
        /// direction setting and the object's rotation.
        /// </summary>
        internal override Shape WorldShape() =>
            new Shape(WorldCenter(center), Vector3.Scale(new Vector3(radius, Math.Max(height, 2f * radius) * 0.5f, radius), AbsScale), 0f);
    }

    public class Rigidbody : Component
    {
        // Motion is state, not a setting: Instantiate does not copy it, as in Unity.
        [NonSerialized] Vector3 m_Velocity;
        [NonSerialized] internal Vector3 pendingForce;
        [NonSerialized] internal Vector3 pendingAcceleration;
        [NonSerialized] internal bool sleeping;
        [NonSerialized] public Vector3 angularVelocity;
        public float drag;
        public float angularDrag = 0.05f;
        public float mass = 1f;
        public bool useGravity = true;
        public bool isKinematic;

        public Vector3 velocity
        {
            get => m_Velocity;
            set
            {
                m_Velocity = value;
                if (value.sqrMagnitude > 0f) sleeping = false;
            }
        }

        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            if (isKinematic) return;
            sleeping = false;
            switch (mode)
            {
                case ForceMode.Force: pendingForce += force; break;
                case ForceMode.Acceleration: pendingAcceleration += force; break;
                case ForceMode.Impulse: m_Velocity += force / mass; break;
                case ForceMode.VelocityChange: m_Velocity += force; break;
            }
        }

        public void Sleep()
        {
            sleeping = true;
            m_Velocity = Vector3.zero;
            angularVelocity = Vector3.zero;
        }
    }

    public struct RaycastHit
    {
        internal Collider m_Collider;

        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider => m_Collider;
        public Rigidbody rigidbody => m_Collider != null ? m_Collider.attachedRigidbody : null;

        // As Unity: the Rigidbody's transform when the collider has one.
        public Transform transform
        {
            get
            {
                Rigidbody body = rigidbody;
                if (body != null) return body.transform;
                return m_Collider != null ? m_Collider.transform : null;
            }
        }
    }

    public struct ContactPoint
    {
        Vector3 m_Point;

        internal ContactPoint(Vector3 point) { m_Point = point; }

        public Vector3 point => m_Point;
    }

    public class Collision
    {
        internal Collision(Collider other, Vector3 point, Vector3 normal, Vector3 relativeVelocity)
        {
            collider = other;
            rigidbody = other.attachedRigidbody;
            // Each collision carries a single contact point, while Unity may report several
            // contacts for one collision.
            contacts = new[] { new ContactPoint(point) };
            this.relativeVelocity = relativeVelocity;
        }

        public Collider collider { get; }
        public Rigidbody rigidbody { get; }
        public ContactPoint[] contacts { get; }
        public Vector3 relativeVelocity { get; }

        // As Unity: the other Rigidbody's object when it has one, else the other collider's.
        public GameObject gameObject => rigidbody != null ? rigidbody.gameObject : collider.gameObject;
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);

        // Unity's default for casts: every layer but Ignore Raycast (2).
        const int DefaultRaycastLayers = ~(1 << 2);
        // A body stops this far before what it hits, so the next sweep starts outside it.
        const float Skin = 1e-3f;
        // A pair still counts as touching within this distance.
        const float ContactOffset = 0.01f;

        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>(new PairComparer());
        static HashSet<(Collider, Collider)> overlapping = new HashSet<(Collider, Collider)>(new PairComparer());

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo,
            float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) =>
            Cast(origin, 0f, direction, out hitInfo, maxDistance, layerMask);

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) =>
            Cast(ray.origin, 0f, ray.direction, out hitInfo, maxDistance, layerMask);

        public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo,
            float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers) =>
            Cast(origin, radius, direction, out hitInfo, maxDistance, layerMask);

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = -1)
        {
            var found = new List<Collider>();
            foreach (Collider c in Engine.Live<Collider>())
            {
                if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
                Shape s = c.WorldShape();
                if (Distance(position - s.center, s.half, s.radius + radius) <= 0f) found.Add(c);
            }
            return found.ToArray();
        }

        static bool Cast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default;
            Vector3 dir = direction.normalized;
            if (dir.sqrMagnitude == 0f) return false;
            bool found = false;
            foreach (Collider c in Engine.Live<Collider>())
            {
                if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
                Shape s = c.WorldShape();
                if (!Sweep(origin, dir, maxDistance, s.center, s.half, s.radius + radius, 0f, out float t, out Vector3 n)) continue;
                maxDistance = t;
                found = true;
                hitInfo = new RaycastHit { m_Collider = c, point = ClosestPoint(s, origin + dir * t), normal = n, distance = t };
            }
            return found;
        }

        internal static void Simulate(float dt)
        {
            List<Collider> colliders = Engine.Live<Collider>();
            var bodyOf = new Dictionary<Collider, Rigidbody>(ReferenceEqualityComparer.Instance);
            foreach (Collider c in colliders) bodyOf[c] = c.attachedRigidbody;

            var hits = new List<Hit>();
            foreach (Rigidbody body in Engine.Live<Rigidbody>())
            {
                Vector3 force = body.pendingForce, acceleration = body.pendingAcceleration;
                body.pendingForce = Vector3.zero;
                body.pendingAcceleration = Vector3.zero;
                // A body sleeps here only after Sleep is called, and it wakes on a nonzero
                // velocity or an added force. Unity also puts bodies to sleep on its own once they
                // come to rest.
                if (body.isKinematic || body.sleeping) continue;

                Vector3 v = body.velocity + (force / body.mass + acceleration) * dt;
                if (body.useGravity) v += gravity * dt;
                body.velocity = v * Math.Max(0f, 1f - body.drag * dt);
                body.angularVelocity *= Math.Max(0f, 1f - body.angularDrag * dt);

                Move(body, dt, colliders, bodyOf, hits);

                // Spin comes only from angularVelocity that code sets: collisions never add torque
                // here, unlike Unity's solver.
                float w = body.angularVelocity.magnitude;
                if (w > 0f)
                    body.transform.rotation = Quaternion.AngleAxis(w * dt * Mathf.Rad2Deg, body.angularVelocity / w) * body.transform.rotation;
            }

            // As Unity: trigger messages before collision messages.
            SendTriggers(colliders, bodyOf);
            SendCollisions(hits);
        }

        struct Hit
        {
            public Collider self, other;
            public Vector3 point, normal, relativeVelocity;
        }

        // Sweeps the body's solid colliders, each as its box. At a hit the body stops at the contact, loses
        // the velocity into the surface and slides on with the rest of its move (up to three times).
        static void Move(Rigidbody body, float dt, List<Collider> colliders, Dictionary<Collider, Rigidbody> bodyOf, List<Hit> hits)
        {
            Vector3 move = body.velocity * dt;
            for (int pass = 0; pass < 3; pass++)
            {
                float length = move.magnitude;
                if (length <= 1e-6f) return;
                Vector3 dir = move / length;

                float best = length;
                var hit = new Hit();
                foreach (Collider a in colliders)
                {
                    if (!a.enabled || a.isTrigger || !ReferenceEquals(bodyOf[a], body)) continue;
                    Shape sa = a.WorldShape().Box;
                    foreach (Collider b in colliders)
                    {
                        if (!b.enabled || b.isTrigger || ReferenceEquals(bodyOf[b], body)) continue;
                        Shape sb = b.WorldShape();
                        if (!Sweep(sa.center, dir, best, sb.center, sb.half + sa.half, sb.radius, Skin, out float t, out Vector3 n)) continue;
                        best = t;
                        hit.self = a;
                        hit.other = b;
                        hit.normal = n;
                        hit.point = ClosestPoint(sb, sa.center + dir * t);
                    }
                }

                if (hit.self == null)
                {
                    body.transform.position += move;
                    return;
                }
                float advance = Math.Max(0f, best - Skin);
                body.transform.position += dir * advance;
                Vector3 v = body.velocity;
                // The other body is neither pushed nor slowed, unlike Unity, where both sides of a
                // contact respond.
                Rigidbody otherBody = bodyOf[hit.other];
                hit.relativeVelocity = (otherBody != null ? otherBody.velocity : Vector3.zero) - v;
                hits.Add(hit);
                // Only the velocity into the surface is removed, so no friction or bounce applies.
                // In Unity the default material's friction slows a body that slides.
                float into = Vector3.Dot(v, hit.normal);
                if (into < 0f) body.velocity = v - hit.normal * into;
                move = dir * (length - advance);
                into = Vector3.Dot(move, hit.normal);
                if (into < 0f) move -= hit.normal * into;
            }
        }

        static void SendTriggers(List<Collider> colliders, Dictionary<Collider, Rigidbody> bodyOf)
        {
            var shapes = new Shape[colliders.Count];
            for (int i = 0; i < colliders.Count; i++) shapes[i] = colliders[i].WorldShape();

            var now = new List<(Collider, Collider)>();
            var nowSet = new HashSet<(Collider, Collider)>(new PairComparer());
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    if (!a.enabled || !b.enabled || !(a.isTrigger || b.isTrigger)) continue;
                    Rigidbody ra = bodyOf[a], rb = bodyOf[b];
                    if ((ra == null && rb == null) || ReferenceEquals(ra, rb)) continue;
                    if (Overlap(shapes[i], shapes[j], 0f) && nowSet.Add((a, b))) now.Add((a, b));
                }
            }

            var before = overlapping;
            overlapping = nowSet;
            foreach (var (a, b) in now)
                if (!before.Contains((a, b))) SendBoth(a, b, "OnTriggerEnter", b, a);
            foreach (var (a, b) in now)
                SendBoth(a, b, "OnTriggerStay", b, a);
            // As Unity: a pair that ends because one side was destroyed, disabled or deactivated sends no exit.
            foreach (var (a, b) in before)
                if (!nowSet.Contains((a, b)) && Present(a) && Present(b)) SendBoth(a, b, "OnTriggerExit", b, a);
        }

        /// <summary>
        /// Only OnCollisionEnter is ever sent. Unity also sends OnCollisionStay while a pair keeps
        /// touching and OnCollisionExit when it separates.
        /// </summary>
        static void SendCollisions(List<Hit> hits)
        {
            var before = touching;
            touching = new HashSet<(Collider, Collider)>(new PairComparer());
            foreach (var (a, b) in before)
                if (Present(a) && Present(b) && Overlap(SolidShape(a), SolidShape(b), ContactOffset)) touching.Add((a, b));

            foreach (Hit h in hits)
            {
                if (before.Contains((h.self, h.other)))
                {
                    touching.Add((h.self, h.other));
                    continue;
                }
                if (!touching.Add((h.self, h.other))) continue;
                SendBoth(h.self, h.other, "OnCollisionEnter",
                    new Collision(h.other, h.point, h.normal, h.relativeVelocity),
                    new Collision(h.self, h.point, -h.normal, -h.relativeVelocity));
            }
        }

        // The shape the sweeps use: a collider moved by physics counts as its box.
        static Shape SolidShape(Collider c)
        {
            Rigidbody body = c.attachedRigidbody;
            return body != null && !body.isKinematic ? c.WorldShape().Box : c.WorldShape();
        }

        static bool Present(Collider c) => c != null && c.enabled && c.gameObject.activeInHierarchy;

        static void SendBoth(Collider a, Collider b, string message, object toA, object toB)
        {
            if (a == null || b == null) return;
            Send(a, message, toA);
            if (a == null || b == null) return;
            Send(b, message, toB);
        }

        // To the collider's object, and to its Rigidbody's object when that is another one.
        static void Send(Collider to, string message, object arg)
        {
            GameObject go = to.gameObject;
            if (go == null || !go.activeInHierarchy) return;
            // Messages reach only enabled behaviours, whereas Unity also delivers trigger and
            // collision messages to disabled MonoBehaviours.
            go.SendMessageInternal(message, arg);
            Rigidbody body = to.attachedRigidbody;
            if (body != null && body.gameObject != go && body.gameObject.activeInHierarchy)
                body.gameObject.SendMessageInternal(message, arg);
        }

        static bool Overlap(Shape a, Shape b, float tolerance) =>
            Distance(a.center - b.center, a.half + b.half, a.radius + b.radius) <= tolerance;

        // Signed distance from p to the box of half-size h around the origin grown by r.
        static float Distance(Vector3 p, Vector3 h, float r)
        {
            float qx = Math.Abs(p.x) - h.x, qy = Math.Abs(p.y) - h.y, qz = Math.Abs(p.z) - h.z;
            float ox = Math.Max(qx, 0f), oy = Math.Max(qy, 0f), oz = Math.Max(qz, 0f);
            float outside = (float)Math.Sqrt(ox * ox + oy * oy + oz * oz);
            float inside = Math.Min(Math.Max(qx, Math.Max(qy, qz)), 0f);
            return outside + inside - r;
        }

        static Vector3 Clamp(Vector3 p, Vector3 h) =>
            new Vector3(Mathf.Clamp(p.x, -h.x, h.x), Mathf.Clamp(p.y, -h.y, h.y), Mathf.Clamp(p.z, -h.z, h.z));

        // Outward normal at p of the box of half-size h around the origin, grown by any radius.
        static Vector3 Normal(Vector3 p, Vector3 h)
        {
            Vector3 q = p - Clamp(p, h);
            if (q.sqrMagnitude > 1e-10f) return q.normalized;
            float qx = Math.Abs(p.x) - h.x, qy = Math.Abs(p.y) - h.y, qz = Math.Abs(p.z) - h.z;
            if (qx >= qy && qx >= qz) return new Vector3(p.x >= 0f ? 1f : -1f, 0f, 0f);
            if (qy >= qz) return new Vector3(0f, p.y >= 0f ? 1f : -1f, 0f);
            return new Vector3(0f, 0f, p.z >= 0f ? 1f : -1f);
        }

        static Vector3 ClosestPoint(Shape s, Vector3 p)
        {
            Vector3 k = s.center + Clamp(p - s.center, s.half);
            Vector3 d = p - k;
            if (s.radius > 0f && d.sqrMagnitude > 1e-12f) k += d.normalized * s.radius;
            return k;
        }

        static float Axis(Vector3 v, int i) => i == 0 ? v.x : i == 1 ? v.y : v.z;

        // The distance t along the unit direction dir, at most maxDistance, at which the point o first
        // reaches the box of half-size h around c grown by r. A start more than allowedInside inside gives
        // no hit, and so does a start on the surface moving out of it or along it.
        static bool Sweep(Vector3 o, Vector3 dir, float maxDistance, Vector3 c, Vector3 h, float r, float allowedInside,
            out float t, out Vector3 normal)
        {
            t = 0f;
            normal = Vector3.zero;
            Vector3 p = o - c;
            if (Distance(p, h, r) < -allowedInside) return false;

            // The box grown by r on every axis holds the shape: start there.
            float enter = 0f, exit = float.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                float pi = Axis(p, i), di = Axis(dir, i), e = Axis(h, i) + r;
                if (Math.Abs(di) < 1e-12f)
                {
                    if (Math.Abs(pi) > e) return false;
                    continue;
                }
                float t0 = (-e - pi) / di, t1 = (e - pi) / di;
                enter = Math.Max(enter, Math.Min(t0, t1));
                exit = Math.Min(exit, Math.Max(t0, t1));
            }
            if (enter > exit || enter > maxDistance) return false;

            // Then step by the distance to the shape, which never steps past it.
            t = enter;
            for (int i = 0; i < 64; i++)
            {
                Vector3 at = p + dir * t;
                float d = Distance(at, h, r);
                if (d < 1e-4f)
                {
                    normal = Normal(at, h);
                    return Vector3.Dot(normal, dir) < -1e-4f && t <= maxDistance;
                }
                t += d;
                if (t > exit + 1e-4f || t > maxDistance) return false;
            }
            return false;
        }

        sealed class PairComparer : IEqualityComparer<(Collider, Collider)>
        {
            public bool Equals((Collider, Collider) p, (Collider, Collider) q) =>
                (ReferenceEquals(p.Item1, q.Item1) && ReferenceEquals(p.Item2, q.Item2)) ||
                (ReferenceEquals(p.Item1, q.Item2) && ReferenceEquals(p.Item2, q.Item1));

            public int GetHashCode((Collider, Collider) p) => RuntimeHelpers.GetHashCode(p.Item1) ^ RuntimeHelpers.GetHashCode(p.Item2);
        }
    }
}
