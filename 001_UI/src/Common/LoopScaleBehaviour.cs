/*
 * Adds a looping TweenScale at Awake that goes from unit scale to LoopScaleTo, using the global
 * loop timing and curve. SetEnable pauses or resumes it by toggling the tween component, which
 * exists only after Awake.
 */
using UnityEngine;
using NGUILibrary;

namespace Common {
	public sealed class LoopScaleBehaviour : CachableMonoBehaviour {
		TweenScale mTweenScale;

		void Awake() {
			mTweenScale = gameObject.AddComponent<TweenScale>();
			mTweenScale.from = Vector3.one;
			mTweenScale.to = Settings.GlobalSettings.LoopScaleTo;
			mTweenScale.style = UITweener.Style.Loop;
			mTweenScale.duration = Settings.GlobalSettings.LoopScaleDuration;
			mTweenScale.delay = Settings.GlobalSettings.LoopScaleDelay;
			mTweenScale.animationCurve = Settings.GlobalSettings.LoopScaleAnimationCurve;
		}

		public void SetEnable(bool isEnable) {
			mTweenScale.enabled = isEnable;
		}
	}
}
