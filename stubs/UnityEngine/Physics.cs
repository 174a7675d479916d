// Stand-in for the Unity engine (not the real engine): a plain box physics. Every collider is an
// axis-aligned box at its object's position; bodies move by their velocity each fixed step.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Empty, unlike Unity's WakeUp, which wakes a sleeping body.
	/// </summary>
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public Vector3 size { get; set; } = new Vector3(1, 1, 1);

		internal Vector3 min { get { return transform.position - size / 2; } }
		internal Vector3 max { get { return transform.position + size / 2; } }
		internal bool Takes { get { return enabled && gameObject.activeInHierarchy; } }
	}

	public class Rigidbody : Component
	{
		public bool isKinematic { get; set; }
		public Vector3 velocity { get; set; }

		/// <summary>
		/// Summed and later applied without any mass, so a force moves every body as Unity would
		/// move one of mass 1.
		/// </summary>
		internal Vector3 force;

		/// <summary>The force acts at the next fixed step: the velocity grows by force x 0.02.</summary>
		public void AddForce(Vector3 force) { this.force = this.force + force; }

		public void WakeUp() { }
	}

	public class Collision
	{
		public Collider collider { get; internal set; }
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
		public ContactPoint[] contacts { get; internal set; }
	}

	public static class Physics
	{
		public const float fixedStep = 0.02f;
		const float touch = 1e-3f;

		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		internal static void Clear() { touching.Clear(); }

		/// <summary>The nearest enabled collider along the ray (the ray runs along +z).</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit();
			float best = float.MaxValue;
			foreach (Collider c in Colliders())
			{
				Vector3 lo = c.min, hi = c.max;
				if (ray.origin.x < lo.x || ray.origin.x > hi.x || ray.origin.y < lo.y || ray.origin.y > hi.y) continue;
				// A box the ray starts inside still counts, with the hit placed at its near face
				// behind the origin; Unity ignores colliders that contain the ray's origin.
				if (hi.z < ray.origin.z || lo.z >= best) continue;
				best = lo.z;
				hit.collider = c;
				hit.point = new Vector3(ray.origin.x, ray.origin.y, lo.z);
			}
			return hit.collider != null;
		}

		static List<Collider> Colliders()
		{
			List<Collider> list = new List<Collider>();
			foreach (GameObject g in new List<GameObject>(Engine.objects))
				foreach (Component c in g.components)
					if (c is Collider && ((Collider)c).Takes) list.Add((Collider)c);
			return list;
		}

		static Vector3 Overlap(Collider a, Collider b)
		{
			Vector3 amin = a.min, amax = a.max, bmin = b.min, bmax = b.max;
			return new Vector3(Math.Min(amax.x, bmax.x) - Math.Max(amin.x, bmin.x),
				Math.Min(amax.y, bmax.y) - Math.Max(amin.y, bmin.y),
				Math.Min(amax.z, bmax.z) - Math.Max(amin.z, bmin.z));
		}

		/// <summary>One fixed step: bodies move, solid boxes push moving bodies out, then the contact messages go.</summary>
		internal static void Step()
		{
			foreach (GameObject g in new List<GameObject>(Engine.objects))
			{
				Rigidbody body = g.rigidbody;
				if (body == null || !g.activeInHierarchy) continue;
				Vector3 f = body.force;
				body.force = Vector3.zero;
				if (body.isKinematic) continue;
				// No gravity is added, unlike Unity, where a non-kinematic body falls by default.
				body.velocity = body.velocity + f * fixedStep;
				g.transform.position = g.transform.position + body.velocity * fixedStep;
			}
			List<Collider> all = Colliders();
			foreach (Collider c in all)
			{
				Rigidbody body = c.rigidbody;
				if (body == null || body.isKinematic) continue;
				foreach (Collider other in all)
				{
					// Two boxes that both have a rigidbody are never pushed apart, unlike in
					// Unity.
					if (other == c || other.isTrigger || c.isTrigger || other.rigidbody != null) continue;
					Vector3 o = Overlap(c, other);
					if (o.x <= touch || o.y <= touch || o.z <= touch) continue;
					// Out along the shortest axis, and the body stops along it.
					Vector3 d = c.transform.position - other.transform.position, v = body.velocity, p = c.transform.position;
					if (o.x <= o.y && o.x <= o.z) { p.x += Math.Sign(d.x == 0 ? 1 : d.x) * o.x; v.x = 0; }
					else if (o.y <= o.z) { p.y += Math.Sign(d.y == 0 ? 1 : d.y) * o.y; v.y = 0; }
					else { p.z += Math.Sign(d.z == 0 ? 1 : d.z) * o.z; v.z = 0; }
					c.transform.position = p;
					body.velocity = v;
				}
			}
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider a = all[i], b = all[j];
					if (a.rigidbody == null && b.rigidbody == null) continue;
					// Solid boxes touch only where one of them is a moving (non-kinematic) body.
					bool moving = a.rigidbody != null && !a.rigidbody.isKinematic || b.rigidbody != null && !b.rigidbody.isKinematic;
					if (!moving && !a.isTrigger && !b.isTrigger) continue;
					if (a.rigidbody != null && a.rigidbody == b.rigidbody) continue;
					Vector3 o = Overlap(a, b);
					if (o.x < -touch || o.y < -touch || o.z < -touch) continue;
					if ((a.isTrigger || b.isTrigger) && (o.x <= 0 || o.y <= 0 || o.z <= 0)) continue;
					now.Add((a, b));
					bool first = !touching.Contains((a, b));
					if (a.isTrigger || b.isTrigger)
					{
						// Triggers only ever get the enter message. OnTriggerStay, OnTriggerExit
						// and OnCollisionExit, which Unity sends, are never sent here.
						if (!first) continue;
						Engine.Notify(a.gameObject, "OnTriggerEnter", b);
						Engine.Notify(b.gameObject, "OnTriggerEnter", a);
						continue;
					}
					Vector3 lo = new Vector3(Math.Max(a.min.x, b.min.x), Math.Max(a.min.y, b.min.y), Math.Max(a.min.z, b.min.z));
					Vector3 hi = new Vector3(Math.Min(a.max.x, b.max.x), Math.Min(a.max.y, b.max.y), Math.Min(a.max.z, b.max.z));
					ContactPoint[] contact = { new ContactPoint { point = (lo + hi) / 2 } };
					string message = first ? "OnCollisionEnter" : "OnCollisionStay";
					Engine.Notify(a.gameObject, message, new Collision { collider = b, contacts = contact });
					Engine.Notify(b.gameObject, message, new Collision { collider = a, contacts = contact });
				}
			touching.Clear();
			touching.UnionWith(now);
		}
	}
}
