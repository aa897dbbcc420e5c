// Stand-in for the Unity engine (UnityEngine): plain physics. Colliders are world-aligned boxes or spheres taken from
// their transform; rigidbodies fall and move; trigger and collision messages are sent when colliders start or stop
// touching; raycasts and OverlapSphere honour layer masks. Not Unity's physics engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }
	[Flags] public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		public Rigidbody attachedRigidbody { get { return GetComponent<Rigidbody>(); } }
		internal virtual Vector3 HalfSize { get { return Vector3.zero; } }
		internal virtual Vector3 LocalCenter { get { return Vector3.zero; } }
		internal virtual bool IsSphere { get { return false; } }
		internal Vector3 Center { get { return transform.TransformPoint(LocalCenter); } }
		internal Vector3 Extents
		{
			get
			{
				// Extents come from the lossy scale alone and ignore rotation. A rotated box
				// therefore keeps its unrotated, axis-aligned size here, where Unity would test an
				// oriented box.
				Vector3 s = transform.lossyScale, h = HalfSize;
				return new Vector3(Mathf.Abs(s.x) * h.x, Mathf.Abs(s.y) * h.y, Mathf.Abs(s.z) * h.z);
			}
		}
		internal float Radius { get { Vector3 e = Extents; return Mathf.Max(e.x, Mathf.Max(e.y, e.z)); } }
		internal bool Active { get { return enabled && !destroyed && gameObject.activeInHierarchy && !Engine.IsPrefab(gameObject); } }

		internal Vector3 ClosestPoint(Vector3 p)
		{
			Vector3 c = Center;
			if (IsSphere)
			{
				Vector3 d = p - c;
				return d.magnitude <= Radius ? p : c + d.normalized * Radius;
			}
			Vector3 e = Extents;
			return new Vector3(Mathf.Clamp(p.x, c.x - e.x, c.x + e.x), Mathf.Clamp(p.y, c.y - e.y, c.y + e.y), Mathf.Clamp(p.z, c.z - e.z, c.z + e.z));
		}

		internal bool Touches(Collider o)
		{
			if (IsSphere) return (o.ClosestPoint(Center) - Center).magnitude <= Radius;
			if (o.IsSphere) return o.Touches(this);
			Vector3 a = Center, b = o.Center, ea = Extents, eb = o.Extents;
			return Mathf.Abs(a.x - b.x) <= ea.x + eb.x && Mathf.Abs(a.y - b.y) <= ea.y + eb.y && Mathf.Abs(a.z - b.z) <= ea.z + eb.z;
		}

		// Distance along the ray to where it enters this collider, or -1.
		internal float Cast(Ray r)
		{
			Vector3 c = Center;
			if (IsSphere)
			{
				Vector3 oc = r.origin - c;
				float b = Vector3.Dot(oc, r.direction), q = oc.sqrMagnitude - Radius * Radius, disc = b * b - q;
				if (disc < 0) return -1f;
				float t = -b - Mathf.Sqrt(disc);
				if (t < 0) t = -b + Mathf.Sqrt(disc);
				return t < 0 ? -1f : t;
			}
			Vector3 e = Extents;
			float tmin = 0f, tmax = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				float o = r.origin[i], d = r.direction[i], lo = c[i] - e[i], hi = c[i] + e[i];
				if (Mathf.Abs(d) < 1e-8f) { if (o < lo || o > hi) return -1f; continue; }
				float t1 = (lo - o) / d, t2 = (hi - o) / d;
				if (t1 > t2) { float x = t1; t1 = t2; t2 = x; }
				tmin = Mathf.Max(tmin, t1);
				tmax = Mathf.Min(tmax, t2);
				if (tmin > tmax) return -1f;
			}
			return tmin;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center, size = Vector3.one;
		internal override Vector3 HalfSize { get { return size * 0.5f; } }
		internal override Vector3 LocalCenter { get { return center; } }
	}
	public class SphereCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
		internal override Vector3 HalfSize { get { return Vector3.one * radius; } }
		internal override Vector3 LocalCenter { get { return center; } }
		internal override bool IsSphere { get { return true; } }
	}
	public class CharacterController : Collider
	{
		public Vector3 center;
		public float radius = 0.5f, height = 2f, stepOffset = 0.3f;
		[NonSerialized] public bool isGrounded;
		[NonSerialized] public Vector3 velocity;
		[NonSerialized] public CollisionFlags collisionFlags;
		/// <summary>
		/// The controller is tested as an upright box of radius by height, where Unity uses a
		/// capsule.
		/// </summary>
		internal override Vector3 HalfSize { get { return new Vector3(radius, height / 2f, radius); } }
		internal override Vector3 LocalCenter { get { return center; } }

		// Moves, then steps back out of solid colliders: sideways moves are undone, a downward move lands on top.
		public CollisionFlags Move(Vector3 motion)
		{
			Vector3 start = transform.position;
			CollisionFlags flags = CollisionFlags.None;
			transform.position += new Vector3(motion.x, 0f, motion.z);
			Collider block = Physics.Blocking(this);
			if (block != null)
			{
				float top = block.Center.y + block.Extents.y, feet = Center.y - Extents.y;
				// A blocked sideways move that is too high to step up cancels all of the
				// horizontal motion. Unity's Move slides the controller along the obstacle
				// instead.
				if (top - feet <= stepOffset) transform.position += new Vector3(0f, top - feet + 0.001f, 0f);
				else { transform.position = start + new Vector3(0f, 0f, 0f); flags |= CollisionFlags.Sides; }
			}
			Vector3 beforeY = transform.position;
			transform.position += new Vector3(0f, motion.y, 0f);
			block = Physics.Blocking(this);
			if (block != null)
			{
				if (motion.y <= 0f)
				{
					float top = block.Center.y + block.Extents.y, feet = Center.y - Extents.y;
					transform.position += new Vector3(0f, top - feet + 0.001f, 0f);
					flags |= CollisionFlags.Below;
				}
				else { transform.position = beforeY; flags |= CollisionFlags.Above; }
			}
			isGrounded = (flags & CollisionFlags.Below) != 0;
			collisionFlags = flags;
			velocity = Time.deltaTime > 0 ? (transform.position - start) / Time.deltaTime : Vector3.zero;
			return flags;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1f, drag;
		public bool useGravity = true, isKinematic, freezeRotation;
		public void AddForce(Vector3 force, ForceMode mode)
		{
			// The velocity changes at once. Unity applies added forces during the next physics
			// step, so velocity read straight after AddForce is unchanged there.
			if (mode == ForceMode.Force) velocity += force * Time.fixedDeltaTime / mass;
			else if (mode == ForceMode.Acceleration) velocity += force * Time.fixedDeltaTime;
			else if (mode == ForceMode.Impulse) velocity += force / mass;
			else velocity += force;
		}
		public void AddExplosionForce(float force, Vector3 position, float radius) { AddExplosionForce(force, position, radius, 0f, ForceMode.Force); }
		public void AddExplosionForce(float force, Vector3 position, float radius, float upwardsModifier) { AddExplosionForce(force, position, radius, upwardsModifier, ForceMode.Force); }
		public void AddExplosionForce(float force, Vector3 position, float radius, float upwardsModifier, ForceMode mode)
		{
			Vector3 d = transform.position - (position - Vector3.up * upwardsModifier);
			float dist = d.magnitude;
			if (radius > 0 && dist > radius) return;
			float falloff = radius > 0 ? 1f - dist / radius : 1f;
			AddForce((dist > 0 ? d / dist : Vector3.up) * force * falloff, mode);
		}
	}

	public struct RaycastHit
	{
		public Vector3 point, normal;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider ? collider.transform : null; } }
	}

	public class Collision
	{
		public Collider collider;
		public Vector3 relativeVelocity;
		public GameObject gameObject { get { return collider.gameObject; } }
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);
		public const int DefaultRaycastLayers = ~(1 << 2);
		static readonly bool[,] ignored = new bool[32, 32];
		static readonly HashSet<long> touching = new HashSet<long>(), resting = new HashSet<long>();
		static readonly Dictionary<int, Collider> byId = new Dictionary<int, Collider>();

		public static void IgnoreLayerCollision(int a, int b, bool ignore) { ignored[a, b] = ignored[b, a] = ignore; }
		public static bool GetIgnoreLayerCollision(int a, int b) { return ignored[a, b]; }
		internal static void ResetLayers() { Array.Clear(ignored, 0, ignored.Length); touching.Clear(); byId.Clear(); }

		static readonly List<Collider> colliders = new List<Collider>();
		static int collidersVersion = -1;

		// The scene's colliders are listed again only when objects or components come or go.
		internal static List<Collider> All()
		{
			if (collidersVersion != Engine.version)
			{
				colliders.Clear();
				foreach (GameObject go in Engine.Live())
					foreach (Component c in go.components)
						if (c is Collider) colliders.Add((Collider)c);
				collidersVersion = Engine.version;
			}
			return colliders.FindAll(c => c.Active);
		}

		static bool Ignores(Collider a, Collider b) { return ignored[a.gameObject.layer, b.gameObject.layer]; }

		internal static Collider Blocking(Collider mover)
		{
			foreach (Collider c in All())
				if (c != mover && !c.isTrigger && !Ignores(mover, c) && !c.transform.IsChildOf(mover.transform) && c.Touches(mover)) return c;
			return null;
		}

		static bool Moves(Collider c)
		{
			Rigidbody rb = c.attachedRigidbody;
			return c is CharacterController || rb != null;
		}

		internal static void Step(float dt)
		{
			resting.Clear();
			foreach (GameObject go in Engine.Live())
			{
				Rigidbody rb = go.rigidbody;
				// Bodies are only moved and never rotated, so freezeRotation has no effect here.
				if (rb == null || rb.isKinematic || !go.activeInHierarchy) continue;
				if (rb.useGravity) rb.velocity += gravity * dt;
				if (rb.drag > 0) rb.velocity *= Mathf.Clamp01(1f - rb.drag * dt);
				Vector3 before = go.transform.position;
				Collider own = go.collider;
				bool solid = own != null && own.Active && !own.isTrigger;
				Collider stuck = solid ? Blocking(own) : null; // already inside it (spawned there): it does not hold the body
				go.transform.position += rb.velocity * dt;
				Collider blocker = solid ? Blocking(own) : null;
				// The whole step is undone, so a falling body can stop short of the ground by up
				// to one step's travel. It also never bounces or slides.
				if (blocker != null && blocker != stuck)
				{
					resting.Add(Key(own, blocker)); // stopped against it: the two touch, as a body resting on the ground does
					go.transform.position = before;
					rb.velocity = Vector3.zero;
				}
			}
			Contacts();
		}

		static long Key(Collider a, Collider b) { return ((long)a.GetInstanceID() << 32) | (uint)b.GetInstanceID(); }

		// Trigger and collision messages for pairs in which at least one collider moves (rigidbody or controller).
		static void Contacts()
		{
			List<Collider> all = All();
			HashSet<long> now = new HashSet<long>();
			List<KeyValuePair<Collider, Collider>> entered = new List<KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < all.Count; i++)
			{
				Collider a = all[i];
				if (!Moves(a)) continue;
				foreach (Collider b in all)
				{
					if (b == a || (Moves(b) && b.GetInstanceID() < a.GetInstanceID()) || Ignores(a, b) || !(a.Touches(b) || resting.Contains(Key(a, b)) || resting.Contains(Key(b, a)))) continue;
					if (!a.isTrigger && !b.isTrigger && (a is CharacterController || b is CharacterController)) continue;
					long k = Key(a, b);
					now.Add(k);
					byId[a.GetInstanceID()] = a;
					byId[b.GetInstanceID()] = b;
					if (!touching.Contains(k)) entered.Add(new KeyValuePair<Collider, Collider>(a, b));
				}
			}
			foreach (long k in touching)
			{
				if (now.Contains(k)) continue;
				Collider a, b;
				if (!byId.TryGetValue((int)(k >> 32), out a) || !byId.TryGetValue((int)(uint)k, out b)) continue;
				if (!a || !b) continue;
				Send(a, b, a.isTrigger || b.isTrigger ? "OnTriggerExit" : "OnCollisionExit");
			}
			touching.Clear();
			touching.UnionWith(now);
			foreach (KeyValuePair<Collider, Collider> p in entered)
				Send(p.Key, p.Value, p.Key.isTrigger || p.Value.isTrigger ? "OnTriggerEnter" : "OnCollisionEnter");
		}

		static void Send(Collider a, Collider b, string message)
		{
			bool trigger = message.StartsWith("OnTrigger");
			Deliver(a, trigger ? (object)b : new Collision { collider = b, relativeVelocity = Velocity(a) - Velocity(b) }, message);
			Deliver(b, trigger ? (object)a : new Collision { collider = a, relativeVelocity = Velocity(b) - Velocity(a) }, message);
		}

		static Vector3 Velocity(Collider c)
		{
			Rigidbody rb = c.attachedRigidbody;
			return rb != null ? rb.velocity : c is CharacterController ? ((CharacterController)c).velocity : Vector3.zero;
		}

		static void Deliver(Collider to, object arg, string message)
		{
			if (!to || !to.gameObject.activeInHierarchy) return;
			foreach (Component c in to.gameObject.components.ToArray())
				if (c is MonoBehaviour && !c.destroyed) Engine.Call((MonoBehaviour)c, message, arg);
		}

		// ---- queries ----
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, distance, layerMask); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance) { return Raycast(new Ray(origin, direction), out hit, distance, DefaultRaycastLayers); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance, int layerMask) { return Raycast(new Ray(origin, direction), out hit, distance, layerMask); }
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance, int layerMask)
		{
			RaycastHit[] hits = RaycastAll(ray, distance, layerMask);
			hit = hits.Length > 0 ? hits[0] : new RaycastHit();
			return hits.Length > 0;
		}

		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance, int layerMask) { return RaycastAll(new Ray(origin, direction), distance, layerMask); }
		// Sorted nearest first.
		public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask)
		{
			List<RaycastHit> hits = new List<RaycastHit>();
			foreach (Collider c in All())
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				float t = c.Cast(ray);
				// A box ray that starts inside the box hits it at distance 0, and a sphere ray
				// that starts inside the sphere hits where it leaves. Unity's raycasts do not
				// report colliders the ray starts inside.
				if (t < 0 || t > distance) continue;
				Vector3 p = ray.GetPoint(t);
				// This normal points from the collider's centre to the hit point, which is not a
				// face normal for boxes. Unity gives the surface normal.
				hits.Add(new RaycastHit { collider = c, distance = t, point = p, normal = (p - c.Center).normalized });
			}
			hits.Sort((a, b) => a.distance.CompareTo(b.distance));
			return hits.ToArray();
		}

		public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
		{
			List<Collider> found = new List<Collider>();
			foreach (Collider c in All())
				if ((layerMask & (1 << c.gameObject.layer)) != 0 && (c.ClosestPoint(position) - position).magnitude <= radius) found.Add(c);
			return found.ToArray();
		}
	}
}
