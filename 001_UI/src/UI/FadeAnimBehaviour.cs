/*
 * Fades a UIWidget between alpha 0 and MaxAlpha with iTween while tracking four states. FadeOut
 * raises alpha to MaxAlpha and activates the object; FadeIn lowers it to 0 and deactivates the
 * object when done. A request that matches a finished state calls back at once, and one that
 * matches a running fade joins that fade's callbacks. Any other request forces a new fade that
 * first completes the opposite one.
 */
using UnityEngine;
using SydeRel;
using System;

namespace UI {
	/// <summary>
	/// アタッチされているオブジェクト全てにUIWidgetがアタッチされている前提で動作する
	/// </summary>
	public sealed class FadeAnimBehaviour : Common.CachableMonoBehaviour {
		/// <summary>
		/// The component starts as a finished fade in, so the object counts as hidden and an
		/// initial FadeIn calls back immediately.
		/// </summary>
		State mState = State.FADE_IN_WAIT;

		UIWidget mUIWidget;

		#region ActionMethod

		public float MaxAlpha = 1.0f;

		Action mCompletedFadeIn;
		Action mCompletedFadeOut;

		enum State {
			FADE_IN,
			FADE_OUT,
			FADE_IN_WAIT,
			FADE_OUT_WAIT,
		}

		/// <summary>
		/// The first access also records the widget's depth, which ResetDepth restores later.
		/// </summary>
		UIWidget uiWidget {
			get {
				if(mUIWidget == null) {
					mUIWidget = GetComponent<UIWidget>();
					mInitDepth = mUIWidget.depth;
				}
				return mUIWidget;
			}
		}

		int mInitDepth;

		public bool IsPlaying {
			get {
				return mState.ContainsAny(State.FADE_IN, State.FADE_OUT);
			}
		}

		#endregion ActionMethod

		#region Params

		#endregion Params

		#region PublicMethod
		public void Fade(bool isIn, float time, Action onCompleted = null) {
			if(isIn) {
				FadeIn(time, onCompleted);
			} else {
				FadeOut(time, onCompleted);
			}
		}

		public void FadeOut(Action onCompleted = null) {
			FadeOut(Common.Settings.GlobalSettings.FadeAnimTime, onCompleted);
		}
		
		public void FadeOut(float time, Action onCompleted = null) {
			// FadeOutが既に完了していたら、コールバックメソッドを呼び出す
			if(mState == State.FADE_OUT_WAIT) {
				onCompleted.Call();
				return;
			} else if(mState == State.FADE_OUT) {
				mCompletedFadeOut += () => onCompleted.Call();
				return;
			}

			FadeOutForce(time, onCompleted);
		}
		
		public void FadeIn(Action onCompleted = null) {
			FadeIn(Common.Settings.GlobalSettings.FadeAnimTime, onCompleted);
		}

		public void FadeIn(float time, Action onCompleted = null) {
			// FadeInが既に完了していたら、コールバックメソッドを呼び出す
			if(mState == State.FADE_IN_WAIT) {
				onCompleted.Call();
				return;
			} else if(mState == State.FADE_IN) {
				mCompletedFadeIn += () => onCompleted.Call();
				return;
			}
			
			FadeInForce(time, onCompleted);
		}

		public void FadeOutForce(float time, Action onCompleted = null) {
			// A fade in cut short by this fade ends here: its callbacks run now, before this
			// fade starts, so no caller is left waiting on them.
			if(mState == State.FADE_IN) {
				OnCompleteFadeIn();
			}
			mState = State.FADE_OUT;

			// Completing an interrupted fade in deactivates the object, so it is reactivated here
			// before the alpha rises.
			gameObject.SetActive(true);

			mCompletedFadeOut += () => {
				mState = State.FADE_OUT_WAIT;
				onCompleted.Call();
			};
			Fade(0, MaxAlpha, time, "OnCompleteFadeOut");
		}

		public void FadeInForce(float time, Action onCompleted = null) {
			// Mirrors FadeOutForce: an interrupted fade out finishes first and its callbacks run
			// before this fade starts.
			if(mState == State.FADE_OUT) {
				OnCompleteFadeOut();
			}
			mState = State.FADE_IN;

			mCompletedFadeIn += () => {
				mState = State.FADE_IN_WAIT;
			
				gameObject.SetActive(false);

				onCompleted.Call();
			};
			Fade(MaxAlpha, 0, time, "OnCompleteFadeIn");
		}

		public void CompleteFadeIn() {
			mState = State.FADE_IN_WAIT;
			uiWidget.alpha = 0;
			uiWidget.SetActive(false);
		}

		public void CompleteFadeOut() {
			mState = State.FADE_OUT_WAIT;
			uiWidget.alpha = 1;
			uiWidget.SetActive(true);
		}
		#endregion PublicMethod
		
		#region iTweenメソッド
		void Fade(float from, float to, float time, string oncomplete) {
			// Stopping the previous value tween keeps an older fade from writing alpha or firing
			// its completion after this one starts; alpha is then set to the start value at once.
			iTween.Stop(gameObject, "value");
			iTween.ValueTo(gameObject, iTween.Hash(
				"from", from,
				"to", to,
				"time", time,
				"onupdate", "OnUpdateFade",
				"oncomplete", oncomplete
			));
			OnUpdateFade(from);
		}

		void OnUpdateFade(float value) {
			uiWidget.alpha = value;
		}

		/// <summary>
		/// Callbacks are cleared after they run, so each one fires for a single fade only.
		/// </summary>
		void OnCompleteFadeOut() {
			mCompletedFadeOut.Call();
			mCompletedFadeOut = null;
		}

		void OnCompleteFadeIn() {
			mCompletedFadeIn.Call();
			mCompletedFadeIn = null;
		}
		#endregion iTweenメソッド

		#region Depth操作
		public void SetDepth(int depth) {
			uiWidget.depth = depth;
		}

		public void ResetDepth() {
			uiWidget.depth = mInitDepth;
		}
		#endregion Depth操作
	}
}
