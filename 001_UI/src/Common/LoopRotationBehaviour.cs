/*
 * Adds a looping TweenRotation about z at Awake that swings evenly around zero and covers
 * LoopRotationAmount in total, so 20 gives -10 to 10 degrees. Its timing and curve reuse the
 * LoopScale settings. SetEnable only works after Awake has created the tween.
 */
using UnityEngine;
using NGUILibrary;

namespace Common {
	public sealed class LoopRotationBehaviour : CachableMonoBehaviour {
		TweenRotation mTweenRotation;
		
		void Awake() {
			mTweenRotation = gameObject.AddComponent<TweenRotation>();
			mTweenRotation.from = new Vector3(0, 0, -Settings.GlobalSettings.LoopRotationAmount*0.5f);
			mTweenRotation.to = new Vector3(0, 0, Settings.GlobalSettings.LoopRotationAmount*0.5f);
			mTweenRotation.style = UITweener.Style.Loop;
			mTweenRotation.duration = Settings.GlobalSettings.LoopScaleDuration;
			mTweenRotation.delay = Settings.GlobalSettings.LoopScaleDelay;
			mTweenRotation.animationCurve = Settings.GlobalSettings.LoopScaleAnimationCurve;
		}

		public void SetEnable(bool isEnable) {
			mTweenRotation.enabled = isEnable;
		}
	}
}
