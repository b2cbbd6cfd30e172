// Stand-in for the Unity engine's physics. No physics engine is rebuilt: colliders are axis-aligned
// boxes that raycasts hit and that report a trigger's overlap; bodies move only where they are put.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger;
	}

	public sealed class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);

		/// <summary>
		/// The box is centred on the world position, aligned to the axes and sized by size alone;
		/// Unity's box turns and scales with its transform.
		/// </summary>
		internal Vector3 Min => transform.position - size * 0.5f;
		internal Vector3 Max => transform.position + size * 0.5f;
	}

	public enum RigidbodyConstraints { None = 0, FreezeAll = 126 }

	public sealed class Rigidbody : Component
	{
		public RigidbodyConstraints constraints;
		/// <summary>
		/// Moves at once, where Unity moves a kinematic body during the next physics step.
		/// </summary>
		public void MovePosition(Vector3 position) => transform.position = position;
	}

	public struct RaycastHit
	{
		public float distance;
	}

	public static class Physics
	{
		internal static readonly HashSet<(BoxCollider, BoxCollider)> overlaps = new HashSet<(BoxCollider, BoxCollider)>();

		static List<BoxCollider> Colliders()
		{
			var list = new List<BoxCollider>();
			foreach (var g in Engine.objects)
				if (g.activeInHierarchy)
					foreach (var c in g.components)
						if (c is BoxCollider box) list.Add(box);
			return list;
		}

		// The nearest box in front of the origin.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit { distance = float.MaxValue };
			float length = (float)Math.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z);
			float[] o = { origin.x, origin.y, origin.z }, d = { direction.x / length, direction.y / length, direction.z / length };
			foreach (var box in Colliders())
			{
				Vector3 min = box.Min, max = box.Max;
				float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
				float near = 0, far = float.MaxValue;
				for (int i = 0; i < 3 && near <= far; i++)
				{
					if (d[i] == 0) { if (o[i] < lo[i] || o[i] > hi[i]) near = float.MaxValue; continue; }
					float a = (lo[i] - o[i]) / d[i], b = (hi[i] - o[i]) / d[i];
					near = Math.Max(near, Math.Min(a, b));
					far = Math.Min(far, Math.Max(a, b));
				}
				if (near <= far && near > 0 && near < hitInfo.distance) hitInfo.distance = near;
			}
			return hitInfo.distance < float.MaxValue;
		}

		// Each fixed step: OnTriggerEnter goes to both objects when a trigger begins to overlap another collider.
		internal static void Step()
		{
			var boxes = Colliders();
			var now = new HashSet<(BoxCollider, BoxCollider)>();
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count; j++)
				{
					BoxCollider a = boxes[i], b = boxes[j];
					if (!(a.isTrigger || b.isTrigger) || a.gameObject == b.gameObject || !Overlap(a, b)) continue;
					now.Add((a, b));
					if (overlaps.Contains((a, b))) continue;
					Engine.SendToObject(a.gameObject, "OnTriggerEnter", b);
					Engine.SendToObject(b.gameObject, "OnTriggerEnter", a);
				}
			overlaps.Clear();
			overlaps.UnionWith(now);
		}

		static bool Overlap(BoxCollider a, BoxCollider b)
		{
			Vector3 amin = a.Min, amax = a.Max, bmin = b.Min, bmax = b.Max;
			return amin.x < bmax.x && bmin.x < amax.x && amin.y < bmax.y && bmin.y < amax.y && amin.z < bmax.z && bmin.z < amax.z;
		}
	}
}
