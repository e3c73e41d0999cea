/*
 * Plays the fly-in effect for a costume card on the composition screen. The constructor looks up
 * the named child and finds its group 0 and group 1 TweenValue components. It binds them to
 * movement toward the local origin and to card alpha, and keeps the object hidden until Play shows
 * it and replays both tweens.
 */
using Common.UI;
using NGUILibrary;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Combine
{
    /// <summary>
    /// 合成画面のカード演出の管理
    /// </summary>
    public sealed class BaseCostumeEffectUI
    {
        private const int TWEEN_POSITION_GROUP = 0;
        private const int TWEEN_ALPHA_GROUP = 1;

        private readonly GameObject mGameObject;
        private readonly CostumeCardUI mCostumeCardUI;

        private readonly TweenValue mTweenPosition;
        private readonly TweenValue mTweenAlpha;

        private readonly Vector3 mInitLocalPos;

        public BaseCostumeEffectUI(GameObject gameObject, string name)
        {
            this.mGameObject = gameObject.FindGameObjectWithLog(name);
            this.mCostumeCardUI = new CostumeCardUI(this.mGameObject);
            this.mInitLocalPos = this.mGameObject.GetLocalPosition();
            TweenValue[] tweens = this.mGameObject.GetComponents<TweenValue>();
            this.mTweenPosition = tweens.Find((c) => c.tweenGroup == TWEEN_POSITION_GROUP);
            // Interpolates from the position captured at construction toward the origin as the
            // tween value goes from 0 to 1.
            this.mTweenPosition.mUpdated = (float value) => this.mGameObject.SetLocalPosition(Vector3.Lerp(this.mInitLocalPos, Vector3.zero, value));
            this.mTweenAlpha = tweens.Find((c) => c.tweenGroup == TWEEN_ALPHA_GROUP);
            this.mTweenAlpha.mUpdated = (float value) => this.mCostumeCardUI.SetAlpha(value);

            this.mGameObject.SetActive(false);
        }

        /// <summary>
        /// Call this before Play so the card is already filled when it appears.
        /// </summary>
        public void SetDisp(uint costumeUniqId)
        {
            this.mCostumeCardUI.SetDataFromUniqId(costumeUniqId);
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
