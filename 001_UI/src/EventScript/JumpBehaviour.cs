/*
 * Moves the transform's local y away from its start and back once along a half sine, driven by an
 * iTween value from 0 to 1, then destroys itself. The offset sin(value·π)·distance is subtracted
 * from the start, so at value 0.5 a distance of 10 puts y 10 below it. A zero duration completes
 * inside Init.
 */
using UnityEngine;
using SydeRel;

namespace EventScript {
	public sealed class JumpBehaviour : Common.CachableMonoBehaviour {
		float mInitPos;
		float mDistance;
		bool mIsCompleted;

		void Awake() {
		}

		public void Init(float distance, float duration, iTween.EaseType easeType = iTween.EaseType.linear) {
			mInitPos = transform.localPosition.y;
			mDistance = distance;

			OnUpdateJump(0);
			if(duration.SafeEquals(0)) {
				OnUpdateJump(1);
				OnCompleteJump();
				return;
			}

			iTween.ValueTo(gameObject, iTween.Hash(
				"from", 0,
				"to", 1,
				"time", duration,
				"easetype", easeType,
				"onupdate", "OnUpdateJump",
				"oncomplete", "OnCompleteJump"
			));
		}

		void OnUpdateJump(float value) {
			if(mIsCompleted)
				return;

			transform.SetLocalPositionY(mInitPos - Mathf.Sin(value * Mathf.PI) * mDistance);
		}

		void OnCompleteJump() {
			OnUpdateJump(1);
			Destroy(this);

			mIsCompleted = true;
		}
	}
}
