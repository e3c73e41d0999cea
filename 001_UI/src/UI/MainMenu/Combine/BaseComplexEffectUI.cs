/*
 * Plays a fly-in effect for a composite item icon on the composition screen. The constructor finds
 * two TweenValue components on the object by tween group. It hooks one to move the object from its
 * starting local position to the parent origin and the other to fade the icon, then hides the
 * object. SetDisp fills the icon, and Play shows the object and restarts both tweens.
 */
using Common;
using Common.UI;
using NGUILibrary;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Combine
{
    /// <summary>
    /// 合成画面の複合アイテム演出の管理
    /// </summary>
    public sealed class BaseComplexEffectUI
    {
        private const int TWEEN_POSITION_GROUP = 0;
        private const int TWEEN_ALPHA_GROUP = 1;

        private readonly GameObject mGameObject;
        private readonly ComplexIconUI mCostumeCardUI;

        private readonly TweenValue mTweenPosition;
        private readonly TweenValue mTweenAlpha;

        /// <summary>
        /// Captured once at construction, so the movement tween always starts from where the object
        /// sat when this wrapper was built.
        /// </summary>
        private readonly Vector3 mInitLocalPos;

        public BaseComplexEffectUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public BaseComplexEffectUI(GameObject gameObject)
        {
            this.mGameObject = gameObject;
            this.mCostumeCardUI = new ComplexIconUI(this.mGameObject);
            this.mInitLocalPos = this.mGameObject.GetLocalPosition();
            TweenValue[] tweens = this.mGameObject.GetComponents<TweenValue>();
            this.mTweenPosition = tweens.Find((c) => c.tweenGroup == TWEEN_POSITION_GROUP);
            // At value 0 the object is at its starting position, at 1 it is at the origin, and at
            // 0.5 it is halfway between.
            this.mTweenPosition.mUpdated = (float value) => this.mGameObject.SetLocalPosition(Vector3.Lerp(this.mInitLocalPos, Vector3.zero, value));
            this.mTweenAlpha = tweens.Find((c) => c.tweenGroup == TWEEN_ALPHA_GROUP);
            this.mTweenAlpha.mUpdated = (float value) => this.mCostumeCardUI.SetAlpha(value);

            this.mGameObject.SetActive(false);
        }

        public void SetDisp(CostumeOrPictureData data)
        {
            this.mCostumeCardUI.SetDispFromCostumeOrPictureData(data);
        }

        public void SetDisp(ITEM_TYPE itemType, uint uniqId)
        {
            this.SetDisp(new CostumeOrPictureData(uniqId, itemType));
        }

        public void Play()
        {
            this.mGameObject.SetActive(true);

            this.mTweenPosition.Replay();
            this.mTweenAlpha.Replay();
        }

        public void SetActive(bool isActive)
        {
            this.mGameObject.SetActive(isActive);
        }
    }
}
