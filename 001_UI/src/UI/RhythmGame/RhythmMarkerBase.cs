/*
 * Base behaviour for a moving rhythm-game marker. _Init records the start and just times in
 * milliseconds, the two positions and a one-shot callback, and precomputes a frame count and a
 * rounded per-frame step. Subclasses then move the marker either by rate (CalcRatePosition,
 * CalcRateScale) or by elapsed frames (CalcFramePositionFromTime). JudgeExec routes a judgement to
 * the subclass's handler. The sound helpers play only when the marker tap sound option is on.
 */
namespace UI.RhythmGame
{
	using Common;
	using SydeRel;
	using UnityEngine;
	using System;
	
	public abstract class RhythmMarkerBase : Common.CachableMonoBehaviour
	{
		protected float mStartTime;
		protected float mJustTime;
		protected Vector2 mStartPosition;
		protected Vector2 mJustPosition;
		/// <summary>
		/// Displacement per second, because the times are in milliseconds.
		/// </summary>
		protected Vector2 mVelocity;
		private int mFrameNum;
		private int mLastFrame;
		private Vector2 mMoveOffset;
		
		/// <summary>
		/// Cleared by UseEnd, so it runs at most once per _Init.
		/// </summary>
		private System.Action mOnUseEnd;

		public abstract void UpdateMarker(float nowTime);
		public abstract void SetDepth(int depth);
		public abstract bool MissCheck(float nowTime);

		/// <summary>
		/// Greatのジャッジ
		/// </summary>
		protected abstract void JudgeGreat();

		/// <summary>
		/// Coolのジャッジ
		/// </summary>
		protected abstract void JudgeCool();

		/// <summary>
		/// Goodのジャッジ
		/// </summary>
		protected abstract void JudgeGood();

		/// <summary>
		/// Missのジャッジ
		/// </summary>
		protected abstract void JudgeMiss();
		
		public void JudgeExec (JUDGE_TYPE type)
		{
			switch (type)
			{
				case JUDGE_TYPE.GREAT :
					JudgeGreat ();
					break;

				case JUDGE_TYPE.COOL :
					JudgeCool ();
					break;

				case JUDGE_TYPE.GOOD :
					JudgeGood ();
					break;

				case JUDGE_TYPE.MISS :
					JudgeMiss ();
					break;

				// Any other judge value is ignored.
				default :
					break;
			}

		}
		
		protected void UseEnd ()
		{
			mOnUseEnd.Call ();
			mOnUseEnd = null;
		}

		protected void _Init(float startTime, float justTime, Vector2 start, Vector2 target, Action onUseEnd)
		{
			mStartTime = startTime;
			mJustTime = justTime;
			mStartPosition = start;
			mJustPosition = target;
			mVelocity = (mJustPosition - mStartPosition) / ((mJustTime - startTime) / 1000.0f);
			mOnUseEnd = onUseEnd;
			mLastFrame = 0;

			var elapsedMilliSeconds = justTime - startTime;
			var frameRate = Application.targetFrameRate;
			// Converts milliseconds to frames: 1000 ms at 60 fps gives 60000 here and 60 after
			// dividing by 1000. Rounding to one decimal and then casting truncates the result to
			// whole frames.
			var intValue = (int)(elapsedMilliSeconds / (1.0f / frameRate));
			var floatValue = (intValue / 1000.0f);
			mFrameNum = (int)Math.Round(floatValue, 1, MidpointRounding.AwayFromZero);

			// The step divides the target alone, not the distance from the start, and is rounded
			// to whole units. For example, a target of (300, 0) over 60 frames steps 5 per frame.
			var offset = target / mFrameNum;
			mMoveOffset.x = Mathf.Round(offset.x);
			mMoveOffset.y = Mathf.Round(offset.y);
		}

		public void CalcRatePosition(float rate)
		{
			var pos = CalcPosition(mJustPosition, mStartPosition, rate);
			gameObject.SetLocalPosition(pos);
		}

		public static Vector2 CalcPosition(Vector2 justPos,Vector2 startPos,float rate)
		{
			// Returns the scaled displacement without adding the start, so rate 0 gives the
			// origin.
			return (justPos - startPos) * rate;
		}

		/// <summary>
		/// マーカーの位置をフレームごとに変更する。
		/// </summary>
		public void CalcFramePositionFromTime(float nowTime)
		{
			var elapsedMilliSeconds = nowTime - mStartTime;
			var elapsedFrameSoFar = (int)Math.Floor(((int)elapsedMilliSeconds / (1.0f / Application.targetFrameRate) / 1000.0f));

			// Forces at least one frame of progress per call, so the marker advances even if time
			// has not moved a whole frame.
			if (mLastFrame >= elapsedFrameSoFar)
			{
				elapsedFrameSoFar = mLastFrame + 1;
			}

			// With a step of 5 and 60 frames, frame 20 places x at 300 - 5 * 40 = 100, and frame 0
			// puts it at roughly the origin.
			var pos = mJustPosition - mMoveOffset * (mFrameNum - elapsedFrameSoFar);
			gameObject.SetLocalPosition(pos);

			mLastFrame = elapsedFrameSoFar;
		}

		public void CalcRateScale(float rate)
		{
			var scale = CalcScale(rate);
			var scaleVector = new Vector2(scale, scale); 
			gameObject.SetLocalScale(scaleVector);
		}

		public float CalcScale(float rate)
		{
			var defaultScale = Common.Settings.RhythmGameSettings.DefaultMarkerStartScale;

			// Grows linearly from the default scale and is capped at 1. With a default of 0.5,
			// rate 0.4 gives 0.7 and rate 1.2 gives 1.
			return Mathf.Min(rate * (1f - defaultScale) + defaultScale, 1f);
		}

		// SE再生
		protected void PlaySe (SEType seType)
		{
			PlaySe (seType, string.Empty);
		}

		/// <summary>
		/// Skips playback when the marker tap sound option is off; the stop helper below follows
		/// the same rule.
		/// </summary>
		protected void PlaySe (SEType seType , string name)
		{
			if (OptionSaveDataManager.IsEnableMarkerTapSound == false)
			{
				return;
			}

			SoundManager.PlaySe (seType, name);
		}

		protected void StopAtNameSe(string name)
		{
			if (OptionSaveDataManager.IsEnableMarkerTapSound == false)
			{
				return;
			}

			SoundManager.StopAtNameSe(name);
		}
	}
}
