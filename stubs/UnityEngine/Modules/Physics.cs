// Stand-in for the engine's physics module: colliders keep their shapes; no collision is computed.
namespace UnityEngine
{
	public enum Space
	{
		World = 0,
		Self = 1
	}

	/// <summary>
	/// Base of every collider.
	/// </summary>
	public class Collider : Component
	{
	}

	/// <summary>
	/// A box collider: center and size in local space.
	/// </summary>
	public class BoxCollider : Collider
	{
		private Vector3 mCenter;
		private Vector3 mSize = Vector3.one;

		public Vector3 center { get { return mCenter; } set { mCenter = value; } }
		public Vector3 size { get { return mSize; } set { mSize = value; } }
	}

	/// <summary>
	/// A sphere collider: center and radius in local space.
	/// </summary>
	public class SphereCollider : Collider
	{
		private Vector3 mCenter;
		private float mRadius = 0.5f;

		public Vector3 center { get { return mCenter; } set { mCenter = value; } }
		public float radius { get { return mRadius; } set { mRadius = value; } }
	}

	/// <summary>
	/// A capsule collider: center, radius, height and axis (0 = x, 1 = y, 2 = z) in local space.
	/// </summary>
	public class CapsuleCollider : Collider
	{
		private Vector3 mCenter;
		private float mRadius = 0.5f;
		private float mHeight = 2f;
		private int mDirection = 1;

		public Vector3 center { get { return mCenter; } set { mCenter = value; } }
		public float radius { get { return mRadius; } set { mRadius = value; } }
		public float height { get { return mHeight; } set { mHeight = value; } }
		public int direction { get { return mDirection; } set { mDirection = value; } }
	}
}
