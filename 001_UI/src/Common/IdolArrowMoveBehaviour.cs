/*
 * Adds a TweenPosition at Awake, configured from the global settings, and then removes itself,
 * leaving only the tween. The arrow travels along x between ArrowMoveDelta on either side of its
 * start; with IsRight it goes from left to right, otherwise from right to left.
 */
using UnityEngine;
using NGUILibrary;

namespace Common {
	public sealed class IdolArrowMoveBehaviour : CachableMonoBehaviour {
		public bool IsRight;
		void Awake() {
			float delta = Settings.GlobalSettings.ArrowMoveDelta;

			TweenPosition tween = gameObject.AddComponent<TweenPosition>();
			tween.style = Settings.GlobalSettings.ArrowMoveStyle;
			tween.duration = Settings.GlobalSettings.ArrowMoveDuration;
			tween.animationCurve = Settings.GlobalSettings.ArrowMoveAnimationCurve;
			tween.ignoreTimeScale = false;

			tween.from = transform.localPosition;
			tween.to = transform.localPosition;

			tween.from.x += IsRight ? -delta : delta;
			tween.to.x += IsRight ? delta : -delta;

			Destroy(this);
		}
	}
}
