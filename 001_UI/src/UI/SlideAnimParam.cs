/*
 * Carries a fixed set of slide animation settings: target, slide type, duration, delay, iTween
 * ease type and completion action. All fields are readonly, so the values are set once at
 * construction and only exposed through getters.
 */
using UnityEngine;

namespace UI
{
	public sealed class SlideAnimParam
	{
		readonly GameObject mTarget;
		readonly SlideAnimType mSlideType;
		readonly float mTime;
		readonly float mDelay;
		readonly iTween.EaseType mEaseType;
		readonly System.Action mOnCompleteAction;

		public SlideAnimParam(GameObject target, SlideAnimType slideType, float time, float delay, iTween.EaseType easeType, System.Action onComoleteAction = null) {
			mTarget = target;
			mSlideType = slideType;
			mTime = time;
			mDelay = delay;
			mEaseType = easeType;
			mOnCompleteAction = onComoleteAction;
		}

		/// <summary>
		/// Copies time, delay and ease type from the SlideData and forwards to the main
		/// constructor.
		/// </summary>
		public SlideAnimParam(GameObject target, SlideAnimType slideType, SlideData slideData, System.Action onComoleteAction = null)
			: this(target, slideType, slideData.Time, slideData.Delay, slideData.EaseType, onComoleteAction) {
		}

		public GameObject Target {
			get {
				return mTarget;
			}
		}

		public SlideAnimType SlideType {
			get {
				return mSlideType;
			}
		}

		public float Time {
			get {
				return mTime;
			}
		}

		public float Delay {
			get {
				return mDelay;
			}
		}

		public iTween.EaseType EaseType {
			get {
				return mEaseType;
			}
		}

		/// <summary>
		/// May be null when no completion action was given.
		/// </summary>
		public System.Action OnCompleteAction {
			get {
				return mOnCompleteAction;
			}
		}
	}
}
