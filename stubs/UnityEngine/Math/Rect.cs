// Stand-in for the engine's math module: Rect, an axis-aligned 2D rectangle.
using System;
using System.Globalization;

namespace UnityEngine
{
	/// <summary>
	/// A rectangle given by its position (x, y) and size (width, height).
	/// </summary>
	public struct Rect : IEquatable<Rect>
	{
		private float mX;
		private float mY;
		private float mWidth;
		private float mHeight;

		public Rect(float x, float y, float width, float height)
		{
			mX = x;
			mY = y;
			mWidth = width;
			mHeight = height;
		}

		public float x { get { return mX; } set { mX = value; } }
		public float y { get { return mY; } set { mY = value; } }
		public float width { get { return mWidth; } set { mWidth = value; } }
		public float height { get { return mHeight; } set { mHeight = value; } }

		/// <summary>
		/// Read-only in this stub; Unity's xMin, yMin, xMax and yMax also have setters that move
		/// one edge and keep the opposite edge fixed.
		/// </summary>
		public float xMin { get { return mX; } }
		public float yMin { get { return mY; } }
		public float xMax { get { return mX + mWidth; } }
		public float yMax { get { return mY + mHeight; } }

		public void Set(float x, float y, float width, float height)
		{
			mX = x;
			mY = y;
			mWidth = width;
			mHeight = height;
		}

		public static bool operator ==(Rect lhs, Rect rhs)
		{
			return lhs.mX == rhs.mX && lhs.mY == rhs.mY && lhs.mWidth == rhs.mWidth && lhs.mHeight == rhs.mHeight;
		}

		public static bool operator !=(Rect lhs, Rect rhs)
		{
			return !(lhs == rhs);
		}

		public bool Equals(Rect other)
		{
			return this == other;
		}

		public override bool Equals(object other)
		{
			return other is Rect && Equals((Rect)other);
		}

		public override int GetHashCode()
		{
			return mX.GetHashCode() ^ (mWidth.GetHashCode() << 2) ^ (mY.GetHashCode() >> 2) ^ (mHeight.GetHashCode() >> 1);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", mX, mY, mWidth, mHeight);
		}
	}
}
