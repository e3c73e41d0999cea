// Stand-in for the engine's math module: AnimationCurve and Keyframe, evaluated by Hermite interpolation of the keys' tangents.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// One key of an AnimationCurve: a value at a time and the tangents on either side.
	/// </summary>
	public struct Keyframe
	{
		private float mTime;
		private float mValue;
		private float mInTangent;
		private float mOutTangent;

		public Keyframe(float time, float value)
		{
			mTime = time;
			mValue = value;
			mInTangent = 0f;
			mOutTangent = 0f;
		}

		public Keyframe(float time, float value, float inTangent, float outTangent)
		{
			mTime = time;
			mValue = value;
			mInTangent = inTangent;
			mOutTangent = outTangent;
		}

		public float time { get { return mTime; } set { mTime = value; } }
		public float value { get { return mValue; } set { mValue = value; } }
		public float inTangent { get { return mInTangent; } set { mInTangent = value; } }
		public float outTangent { get { return mOutTangent; } set { mOutTangent = value; } }
	}

	/// <summary>
	/// A curve of keys in time order; outside the keys it holds the first/last value.
	/// </summary>
	[Serializable]
	public class AnimationCurve
	{
		private List<Keyframe> mKeys = new List<Keyframe>();

		public AnimationCurve(params Keyframe[] keys)
		{
			if (keys != null)
			{
				mKeys.AddRange(keys);
				mKeys.Sort((a, b) => a.time.CompareTo(b.time));
			}
		}

		public AnimationCurve()
		{
		}

		/// <summary>A copy of the keys.</summary>
		public Keyframe[] keys
		{
			get { return mKeys.ToArray(); }
			set
			{
				mKeys = new List<Keyframe>(value ?? new Keyframe[0]);
				mKeys.Sort((a, b) => a.time.CompareTo(b.time));
			}
		}

		public int length
		{
			get { return mKeys.Count; }
		}

		/// <summary>A straight line from (timeStart, valueStart) to (timeEnd, valueEnd).</summary>
		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			float tangent = timeEnd != timeStart ? (valueEnd - valueStart) / (timeEnd - timeStart) : 0f;
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
		}

		/// <summary>
		/// The value at time: cubic Hermite between the two keys around it, using the left key's out tangent and the
		/// right key's in tangent; before the first key / after the last one, their value.
		/// </summary>
		public float Evaluate(float time)
		{
			int count = mKeys.Count;
			if (count == 0)
			{
				return 0f;
			}
			if (count == 1 || time <= mKeys[0].time)
			{
				return mKeys[0].value;
			}
			if (time >= mKeys[count - 1].time)
			{
				return mKeys[count - 1].value;
			}
			int i = 1;
			while (i < count - 1 && mKeys[i].time < time)
			{
				i++;
			}
			Keyframe k0 = mKeys[i - 1];
			Keyframe k1 = mKeys[i];
			float dt = k1.time - k0.time;
			if (dt <= 0f)
			{
				return k1.value;
			}
			if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent))
			{
				return k0.value;
			}
			float t = (time - k0.time) / dt;
			float t2 = t * t;
			float t3 = t2 * t;
			float h00 = 2f * t3 - 3f * t2 + 1f;
			float h10 = t3 - 2f * t2 + t;
			float h01 = -2f * t3 + 3f * t2;
			float h11 = t3 - t2;
			return h00 * k0.value + h10 * dt * k0.outTangent + h01 * k1.value + h11 * dt * k1.inTangent;
		}

	}
}
