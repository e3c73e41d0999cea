// Stand-in for the engine's math module: Ray, an origin and a unit direction.
using System.Globalization;

namespace UnityEngine
{
	/// <summary>
	/// A half line from origin along direction (kept normalized).
	/// </summary>
	public struct Ray
	{
		private Vector3 mOrigin;
		private Vector3 mDirection;

		public Ray(Vector3 origin, Vector3 direction)
		{
			mOrigin = origin;
			mDirection = direction.normalized;
		}

		public Vector3 origin { get { return mOrigin; } set { mOrigin = value; } }
		public Vector3 direction { get { return mDirection; } set { mDirection = value.normalized; } }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "Origin: {0}, Dir: {1}", mOrigin, mDirection);
		}
	}
}
