/*
 * Fades a UIWidget's alpha from a start value to a target by running an iTween value from 0 to 1
 * and interpolating between the two alphas on each update. The component destroys itself when the
 * tween completes, and a zero duration finishes synchronously inside Init.
 */
using UnityEngine;
using SydeRel;

namespace EventScript {
	public sealed class ChangeAlphaBehaviour : Common.CachableMonoBehaviour {
		float mInitAlpha;
		float mTargetAlpha;

		UIWidget mUIWidget;
		bool mIsCompleted;

		void Awake() {
		}

		public UIWidget uiWIdget {
			get {
				if(mUIWidget == null) {
					mUIWidget = GetComponent<UIWidget>();
				}

				return mUIWidget;
			}
		}

		// 初期値から始める場合
		public void Init(float targetAlpha, float duration, iTween.EaseType easeType) {
			Init(uiWIdget.alpha, targetAlpha, duration, easeType);
		}

		// 任意の値から始める場合
		public void Init(float initAlpha, float targetAlpha, float duration, iTween.EaseType easeType) {
			mInitAlpha = initAlpha;
			mTargetAlpha = targetAlpha;

			OnUpdateAlpha(0);
			if(duration.SafeEquals(0)) {
				OnUpdateAlpha(1);
				OnCompleteAlpha();
				return;
			}

			iTween.ValueTo(gameObject, iTween.Hash(
				"from", 0,
				"to", 1,
				"time", duration,
				"easetype", easeType,
				"onupdate", "OnUpdateAlpha",
				"oncomplete", "OnCompleteAlpha"
			));
		}

		void OnUpdateAlpha(float value) {
			// mIsCompleted blocks any update that arrives after completion, because Destroy only
			// takes effect later in the frame.
			if(mIsCompleted)
				return;

			uiWIdget.alpha = Mathf.Lerp(mInitAlpha, mTargetAlpha, value);
		}

		void OnCompleteAlpha() {
			OnUpdateAlpha(1);
			Destroy(this);

			mIsCompleted = true;
		}
	}
}
