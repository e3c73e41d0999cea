// Stand-in for the engine's math module: Random, a pseudo-random source.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Pseudo-random numbers: int Range excludes max, float Range includes it.
	/// </summary>
	public static class Random
	{
		private static System.Random mRandom = new System.Random();

		public static int Range(int min, int max)
		{
			if (max <= min)
			{
				return min;
			}
			return mRandom.Next(min, max);
		}

		public static float Range(float min, float max)
		{
			float value = (float)(mRandom.Next(0, 0x1000001) / (double)0x1000000);
			return min + (max - min) * value;
		}
	}
}
