// Stand-in for the engine's math module: Plane, a normal and a distance from the origin.
using System;

namespace UnityEngine
{
	/// <summary>
	/// A plane: the points p with Dot(normal, p) + distance == 0.
	/// </summary>
	public struct Plane
	{
		private Vector3 mNormal;
		private float mDistance;

		public Plane(Vector3 inNormal, Vector3 inPoint)
		{
			mNormal = inNormal.normalized;
			mDistance = -Vector3.Dot(mNormal, inPoint);
		}

		public Vector3 normal { get { return mNormal; } }

		/// <summary>Signed distance: positive on the side the normal points to.</summary>
		public float GetDistanceToPoint(Vector3 point)
		{
			return Vector3.Dot(mNormal, point) + mDistance;
		}

		public bool GetSide(Vector3 point)
		{
			return GetDistanceToPoint(point) > 0f;
		}

		/// <summary>
		/// Where the ray meets the plane: true with the distance along the ray when it hits in front of its origin.
		/// </summary>
		public bool Raycast(Ray ray, out float enter)
		{
			float vdot = Vector3.Dot(ray.direction, mNormal);
			float ndot = -Vector3.Dot(ray.origin, mNormal) - mDistance;
			if (Math.Abs(vdot) < Vector3.kEpsilon)
			{
				enter = 0f;
				return false;
			}
			enter = ndot / vdot;
			return enter > 0f;
		}
	}
}
