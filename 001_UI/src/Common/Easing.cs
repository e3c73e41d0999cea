using UnityEngine;

namespace Common
{
	/// <summary>
	/// Easing between two values.
	/// </summary>
	public static class Easing
	{
		/// <summary>
		/// The curve of the easing.
		/// </summary>
		public enum TYPE
		{
			/// <summary>Straight line.</summary>
			LINER,
		}

		/// <summary>
		/// The value between <paramref name="from"/> and <paramref name="to"/> at <paramref name="t"/>
		/// (0 gives from, 1 gives to; t is clamped to that range).
		/// </summary>
		public static float Func(float from, float to, float t, TYPE type)
		{
			t = Mathf.Clamp01(t);
			switch (type)
			{
			case TYPE.LINER:
			default:
				return from + (to - from) * t;
			}
		}
	}
}
