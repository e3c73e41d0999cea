using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// Drives the TweenScale on one object: From puts it at its start scale, Replay plays it from
	/// there, and mFinished is raised when it has grown to its end scale.
	/// </summary>
	public class TweenScaleController
	{
		readonly TweenScale mTweenScale;

		public Action mFinished;

		public TweenScaleController(GameObject gameObject)
		{
			mTweenScale = gameObject.GetComponentWithLog<TweenScale>();
			mTweenScale.enabled = false;
			IsFinished = true;
			EventDelegate.Add(mTweenScale.onFinished, OnFinished);
		}

		public bool IsFinished { get; private set; }

		void OnFinished()
		{
			IsFinished = true;
			if (mFinished != null)
			{
				mFinished();
			}
		}

		/// <summary>
		/// Stops the tween at its start scale.
		/// </summary>
		public void From()
		{
			mTweenScale.enabled = false;
			mTweenScale.transform.localScale = mTweenScale.from;
		}

		public void Replay()
		{
			IsFinished = false;
			mTweenScale.ResetToBeginning();
			mTweenScale.PlayForward();
		}
	}
}
