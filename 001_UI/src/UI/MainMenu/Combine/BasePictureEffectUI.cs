/*
 * Wraps a named child object that shows a picture card and animates it in. The constructor stores
 * the card, its starting local position and two TweenValue components picked by tween group, and
 * hooks their updates to position and alpha. It then hides the object. SetDisp fills the card, and
 * Play shows the object and restarts both tweens.
 */
using SydeRel;
using NGUILibrary;
using UnityEngine;
using Common.UI;

namespace UI.MainMenu.Combine {
	public sealed class BasePictureEffectUI {
		//****************************
		// instance
		//****************************
		const int TWEEN_POSITION_GROUP = 0;
		const int TWEEN_ALPHA_GROUP = 1;

		private readonly GameObject mGameObject;
		private readonly PictureCardUI mPictureCardUI;
		private readonly TweenValue mTweenPosition;
		private readonly TweenValue mTweenAlpha;
		private readonly Vector3 mInitLocalPos;

		public BasePictureEffectUI(GameObject gameObject, string name) {
			mGameObject = gameObject.FindGameObjectWithLog(name);
			mPictureCardUI = new PictureCardUI(mGameObject);

			mInitLocalPos = mGameObject.GetLocalPosition();
			var tweenArray = mGameObject.GetComponents<TweenValue>();
			mTweenPosition = tweenArray.Find(c => c.tweenGroup == TWEEN_POSITION_GROUP);
			// At value 0 the object sits at its starting position, at 1 it is at the parent's
			// origin, and at 0.5 it is halfway, because Lerp interpolates linearly and clamps its
			// factor.
			mTweenPosition.mUpdated = value => {
				mGameObject.SetLocalPosition(Vector3.Lerp(mInitLocalPos, Vector3.zero, value));
			};

			mTweenAlpha = tweenArray.Find(c => c.tweenGroup == TWEEN_ALPHA_GROUP);
			mTweenAlpha.mUpdated = value => mPictureCardUI.SetAlpha(value);

			mGameObject.SetActive(false);
		}

		//****************************
		// other func
		//****************************
		public void SetDisp(uint pictureUniqId) {
			mPictureCardUI.SetDataFromUniqId(pictureUniqId);
		}

		public void Play() {
			mGameObject.SetActive(true);
			mTweenPosition.Replay();
			mTweenAlpha.Replay();
		}

		public void SetActive(bool isActive) {
			mGameObject.SetActive(isActive);
		}
	}
}
