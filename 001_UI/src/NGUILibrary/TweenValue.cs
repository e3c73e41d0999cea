using System;
using UnityEngine;

namespace NGUILibrary
{
	/// <summary>
	/// Tweens a plain float from `from` to `to` over `duration` seconds after `delay`, shaped by
	/// animationCurve (linear when unset), on the frame clock. It draws nothing: each frame it
	/// raises mUpdated with the value, and mFinished once it arrives. It runs only after Replay.
	/// </summary>
	public sealed class TweenValue : MonoBehaviour
	{
		public float from = 0f;
		public float to = 1f;
		public float duration = 1f;
		public float delay = 0f;
		public AnimationCurve animationCurve;
		/// <summary>
		/// Tells apart several TweenValues on one object (set on the prefab).
		/// </summary>
		public int tweenGroup = 0;

		public Action<float> mUpdated;
		public Action mFinished;

		float mValue;
		float mElapsedTime;
		bool mIsPlaying;

		public float value
		{
			get { return mValue; }
		}

		/// <summary>
		/// Starts again from `from` (after the delay).
		/// </summary>
		public void Replay()
		{
			mElapsedTime = 0f;
			mIsPlaying = true;
			Sample(0f);
		}

		void Update()
		{
			if (!mIsPlaying)
			{
				return;
			}

			mElapsedTime += Time.deltaTime;
			var time = mElapsedTime - delay;
			if (time < 0f)
			{
				return;
			}

			var factor = duration > 0f ? Mathf.Clamp01(time / duration) : 1f;
			Sample(factor);
			if (factor < 1f)
			{
				return;
			}

			mIsPlaying = false;
			if (mFinished != null)
			{
				mFinished();
			}
		}

		void Sample(float factor)
		{
			var curved = animationCurve != null && animationCurve.length > 0 ? animationCurve.Evaluate(factor) : factor;
			mValue = from + (to - from) * curved;
			if (mUpdated != null)
			{
				mUpdated(mValue);
			}
		}
	}
}
