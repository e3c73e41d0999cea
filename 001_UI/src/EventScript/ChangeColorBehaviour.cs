/*
 * Tweens a UIWidget's red, green and blue channels from one color to another through an iTween
 * value running from 0 to 1, then destroys itself on completion. Alpha is left alone; the float
 * overload builds colors whose alpha is never read.
 */
using UnityEngine;
using NGUILibrary;

namespace EventScript {
	public sealed class ChangeColorBehaviour : Common.CachableMonoBehaviour {
		Color mInitColor;
		Color mTargetColor;

		UIWidget mUIWidget;

		void Awake() {
			mUIWidget = GetComponent<UIWidget>();
		}

		public void Init(float initColorR, float initColorG, float initColorB, float targetColorR, float targetColorG, float targetColorB, float duration, iTween.EaseType easeType) {
			Init(new Color(initColorR, initColorG, initColorB), new Color(targetColorR, targetColorG, targetColorB), duration, easeType);
		}

		public void Init(Color initColor, Color targetColor, float duration, iTween.EaseType easeType) {
			mInitColor = initColor;
			mTargetColor = targetColor;

			iTween.ValueTo(gameObject, iTween.Hash(
				"from", 0,
				"to", 1,
				"time", duration,
				"easetype", easeType,
				"onupdate", "OnUpdateColor",
				"oncomplete", "OnCompleteColor"
			));
		}

		/// <summary>
		/// Each channel is lerped separately; for example, at value 0.5 a red channel going from 0
		/// to 1 is set to 0.5.
		/// </summary>
		void OnUpdateColor(float value) {
			mUIWidget.SetColorR(Mathf.Lerp(mInitColor.r, mTargetColor.r, value));
			mUIWidget.SetColorG(Mathf.Lerp(mInitColor.g, mTargetColor.g, value));
			mUIWidget.SetColorB(Mathf.Lerp(mInitColor.b, mTargetColor.b, value));
		}

		void OnCompleteColor() {
			Destroy(this);
		}
	}
}
