using System;

namespace SydeRel
{
	/// <summary>
	/// Loops and small helpers on integers.
	/// </summary>
	public static class IntExtensions
	{
		/// <summary>Calls <paramref name="action"/> with 0, 1, ... count - 1.</summary>
		public static void Times(this int self, Action<int> action)
		{
			for (int i = 0; i < self; i++)
			{
				action(i);
			}
		}

		/// <summary>Calls <paramref name="action"/> count times.</summary>
		public static void Times(this int self, Action action)
		{
			for (int i = 0; i < self; i++)
			{
				action();
			}
		}

		/// <summary>Calls <paramref name="action"/> with 0, 1, ... count - 1.</summary>
		public static void Times(this uint self, Action<uint> action)
		{
			for (uint i = 0; i < self; i++)
			{
				action(i);
			}
		}

		/// <summary>Calls <paramref name="action"/> with count - 1, ... 1, 0.</summary>
		public static void TimesReverse(this int self, Action<int> action)
		{
			for (int i = self - 1; i >= 0; i--)
			{
				action(i);
			}
		}

		/// <summary>
		/// Adds <paramref name="offset"/> and wraps the result into 0 .. length - 1 (a negative
		/// result wraps from the end).
		/// </summary>
		public static int Repeat(this int self, int offset, int length)
		{
			if (length <= 0)
			{
				return 0;
			}
			int value = (self + offset) % length;
			return value < 0 ? value + length : value;
		}

		/// <summary>Pads the number with leading zeros to <paramref name="digits"/> digits.</summary>
		public static string ZeroFill(this int self, int digits = 2)
		{
			return self.ToString("D" + digits);
		}

		/// <summary>Whether the number is even.</summary>
		public static bool IsEven(this int self)
		{
			return self % 2 == 0;
		}

		/// <summary>Clamps the value to min .. max.</summary>
		public static uint Clamp(this uint self, uint min, uint max)
		{
			if (self < min)
			{
				return min;
			}
			return self > max ? max : self;
		}
	}

	/// <summary>
	/// Comparisons on floating point values.
	/// </summary>
	public static class FloatExtensions
	{
		/// <summary>
		/// Equality within <paramref name="epsilon"/>; without one, within a tolerance relative to
		/// the size of the values.
		/// </summary>
		public static bool SafeEquals(this float self, float other)
		{
			float tolerance = Math.Max(1E-06f * Math.Max(Math.Abs(self), Math.Abs(other)), float.Epsilon * 8f);
			return Math.Abs(self - other) < tolerance;
		}

		/// <summary>Equality within <paramref name="epsilon"/>.</summary>
		public static bool SafeEquals(this float self, float other, float epsilon)
		{
			return Math.Abs(self - other) <= epsilon;
		}

		/// <summary>Whether the value is a finite number (not NaN, not infinite).</summary>
		public static bool IsValidated(this float self)
		{
			return !float.IsNaN(self) && !float.IsInfinity(self);
		}
	}
}
