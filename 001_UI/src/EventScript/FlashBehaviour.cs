/*
 * Pulses a UIWidget's alpha between 0.5 and 1 as (|sin(Amount·count·π)| + 1) / 2 until its timer
 * ends, then sets alpha to 0 and destroys itself. With count 2, Amount 0.25 gives 1.
 */
using UnityEngine;

namespace EventScript {
	public sealed class FlashBehaviour : Common.CachableMonoBehaviour {
		readonly Common.Timer mTimer = Common.Timer.Create();

		UIWidget mUIWidget;
		int mCount;

		// Use this for initialization
		void Awake() {
			mUIWidget = GetComponent<UIWidget>();
			// The timer is ended before the handler is attached, so Awake does not destroy the
			// component, and alpha stays at 0 until Init runs.
			mTimer.End();

			mTimer.mEnded += () => Destroy(this);
		}

		public void Init(int count, float duration) {
			mCount = count;

			mTimer.Duration = duration;
			mTimer.Init();
		}

		// Update is called once per frame
		void Update () {
			mTimer.Update();
			
			mUIWidget.alpha = mTimer.IsEnd ? 0 : (Mathf.Abs(Mathf.Sin(mTimer.Amount * mCount * 180 * Mathf.Deg2Rad)) + 1) * 0.5f;
		}
	}
}
