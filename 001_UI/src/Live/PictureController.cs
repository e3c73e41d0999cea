/*
 * Shows a picture on two NGUI textures, a front and a back, and changes it with fade or slide
 * transitions driven by NGUI tweens. A cut-in moves the current front texture to the back, puts
 * the new texture on the front and animates the front into place. A cut-out moves the front
 * texture to the back, animates the back away, and clears the back when the tween finishes.
 * mNowCutState is set when a tween starts and reset to NON in that tween's finish callback, and
 * PlayCutIn and PlayCutOut do nothing while it is not NON.
 */
using UnityEngine;
using SydeRel;
using Common;

namespace Live
{
    /// <summary>
    /// ミニゲーム画面　絵カットゲームクラス
    /// </summary>
    public class PictureController : CachableMonoBehaviour
    {
        #region serialize
        //########################################
        // 写真用カメラ
        //########################################

        /// <summary>
        /// 写真用カメラ
        /// </summary>
        [SerializeField]
        public UnityEngine.Camera mPictureCamera;

        //########################################
        // Front(前面)の絵
        //########################################

        /// <summary>
        /// 前面の絵
        /// </summary>
        [SerializeField]
        UITexture mPictureFront;
        /// <summary>
        /// Moves the front picture during a slide cut-in; its from, to and duration are overwritten
        /// on each PlaySlideIn call.
        /// </summary>
        [SerializeField]
        TweenPosition mFrontTweenPosition;
        /// <summary>
        /// Fades the front picture during a fade cut-in; its values are overwritten on each
        /// PlayFadeIn call.
        /// </summary>
        [SerializeField]
        TweenAlpha mFrontTweenAlpha;

        //########################################
        // Back(背面)の絵
        //########################################
        /// <summary>
        /// 背面の絵
        /// </summary>
        [SerializeField]
        UITexture mPictureBack;
        /// <summary>
        /// Moves the back picture during a slide cut-out; its values are overwritten on each
        /// PlaySlideOut call.
        /// </summary>
        [SerializeField]
        TweenPosition mBackTweenPosition;
        /// <summary>
        /// Fades the back picture during a fade cut-out; its values are overwritten on each
        /// PlayFadeOut call.
        /// </summary>
        [SerializeField]
        TweenAlpha mBackTweenAlpha;
        #endregion

        /// <summary>
        /// NON while idle, CUT_IN or CUT_OUT from the start of a tween until its finish callback
        /// runs, so a tween that never finishes keeps later cut requests blocked.
        /// </summary>
        CUT_STATE_TYPE mNowCutState;
        /// <summary>
        /// カット中かどうか
        /// </summary>
        public bool IsDuringCut { get { return mNowCutState != CUT_STATE_TYPE.NON; } }

        /// <summary>
        /// False after a cut-out or ResetPictureTexture, because both leave the front texture null.
        /// </summary>
        public bool ExistFrontPicture
        {
            get
            {
                return mPictureFront.mainTexture != null;
            }
        }

        void Awake()
        {
        }

        // Update is called once per frame
        void Update()
        {

        }

        #region セット関数

        /// <summary>
        /// 前面の絵のテクスチャのセット
        /// </summary>
        /// <param name="tex">セットするテクスチャ</param>
        public void SetPictureFrontTexture(Texture tex)
        {
            mPictureFront.mainTexture = tex;
        }

        /// <summary>
        /// 背面の絵のテクスチャのセット
        /// </summary>
        /// <param name="tex">セットするテクスチャ</param>
        public void SetPictureBackTexture(Texture tex)
        {
            mPictureBack.mainTexture = tex;
        }

        /// <summary>
        /// 写真をクリア
        /// </summary>
        public void ResetPictureTexture()
        {
            SetPictureFrontTexture(null);
            SetPictureBackTexture(null);
        }

        /// <summary>
        /// Keeps the picture being replaced visible on the back while the front is emptied;
        /// PlayCutIn then fills the front with the new texture, while PlayCutOut leaves it empty
        /// and animates the back away.
        /// </summary>
        void SwapPictureTexture()
        {
            mPictureBack.mainTexture = mPictureFront.mainTexture;
            mPictureFront.mainTexture = null;
        }
        #endregion

        #region アニメーション関連

        #region スライド
        /// <summary>
        /// CutInを再生する(スライド)
        /// </summary>
        public void PlaySlideIn(Vector2 fromPos, Vector2 toPos, float time, System.Action onCompleted = null)
        {
            // Both alphas are set to 1 because PlayFadeOut's completion leaves the back alpha at
            // the tween's end value, which is 0 when it was started from PlayCutOut.
            mPictureFront.alpha = 1f;
            mPictureBack.alpha = 1f;

            mFrontTweenPosition.from = fromPos;
            mFrontTweenPosition.to = toPos;
            mFrontTweenPosition.duration = time;

            mNowCutState = CUT_STATE_TYPE.CUT_IN;
            // Restarts the tween from its start so a tween that already ran plays again; the
            // finish callback registered next clears the cut state before calling onCompleted.
            mFrontTweenPosition.ResetToBeginning();
            mFrontTweenPosition.PlayForward();
            mFrontTweenPosition.SetOnFinished(() =>
                {
                    mNowCutState = CUT_STATE_TYPE.NON;
                    onCompleted.Call();
                });
        }
        #endregion
        #region fade
        public void PlayFadeIn(float fromAlpha, float toAlpha, float time, System.Action onCompleted = null)
        {
            // Puts the front picture at the origin so the fade shows it in place whatever offset
            // an earlier slide left.
            mPictureFront.SetPosition(0, 0);
            mPictureFront.alpha = 1f;
            mPictureBack.alpha = 1f;

            mFrontTweenAlpha.from = fromAlpha;
            mFrontTweenAlpha.to = toAlpha;
            mFrontTweenAlpha.duration = time;

            mNowCutState = CUT_STATE_TYPE.CUT_IN;
            mFrontTweenAlpha.ResetToBeginning();
            mFrontTweenAlpha.PlayForward();
            mFrontTweenAlpha.SetOnFinished(() =>
                {
                    mNowCutState = CUT_STATE_TYPE.NON;
                    onCompleted.Call();
                });
        }

        public void PlayCutIn(CUTIN_TYPE type, Texture tex, float time, System.Action onCompleted = null)
        {
            // Ignored while a cut is running, so the textures are never swapped under a tween that
            // is still playing.
            if (IsDuringCut)
            {
                return;
            }

            SwapPictureTexture();
            SetPictureFrontTexture(tex);

            // Slides start one front-picture size away from the origin and end at (0, 0): with a
            // front height of 720, SLIDE_DOWN_TO_UP starts at (0, -720) and moves up, while
            // SLIDE_RIGHT_TO_LEFT starts one width to the right. A type not listed here plays
            // nothing, leaves the state NON and does not call onCompleted.
            switch (type)
            {
                case CUTIN_TYPE.FADE:
                    {
                        PlayFadeIn(0f, 1f, time, onCompleted);
                    }
                    break;
                case CUTIN_TYPE.SLIDE_DOWN_TO_UP:
                    {
                        PlaySlideIn(new Vector2(0f, -mPictureFront.height), new Vector2(0f, 0f), time, onCompleted);
                    }
                    break;
                case CUTIN_TYPE.SLIDE_UP_TO_DOWN:
                    {
                        PlaySlideIn(new Vector2(0f, +mPictureFront.height), new Vector2(0f, 0f), time, onCompleted);
                    }
                    break;
                case CUTIN_TYPE.SLIDE_RIGHT_TO_LEFT:
                    {
                        PlaySlideIn(new Vector2(+mPictureFront.width, 0f), new Vector2(0f, 0f), time, onCompleted);
                    }
                    break;
                case CUTIN_TYPE.SLIDE_LEFT_TO_RIGHT:
                    {
                        PlaySlideIn(new Vector2(-mPictureFront.width, 0f), new Vector2(0f, 0f), time, onCompleted);
                    }
                    break;
            }

        }

        /// <summary>
        /// CutOutを再生する(スライド)
        /// </summary>
        public void PlaySlideOut(Vector2 fromPos, Vector2 toPos, float time, System.Action onCompleted = null)
        {
            // Only the back alpha is set because after the swap in PlayCutOut the back carries the
            // outgoing picture and the front is empty.
            mPictureBack.alpha = 1f;

            mBackTweenPosition.from = fromPos;
            mBackTweenPosition.to = toPos;
            mBackTweenPosition.duration = time;

            mNowCutState = CUT_STATE_TYPE.CUT_OUT;
            mBackTweenPosition.ResetToBeginning();
            mBackTweenPosition.PlayForward();
            mBackTweenPosition.SetOnFinished(() =>
            {
                // Returns the back to the origin and empties it so the next swap starts from a
                // centred, blank back.
                mPictureBack.SetPosition(0, 0);
                SetPictureBackTexture(null);
                mNowCutState = CUT_STATE_TYPE.NON;
                onCompleted.Call();
            });
        }
        #endregion

        #region fade
        /// <summary>
        /// CutOutを再生する(フェード)
        /// </summary>
        public void PlayFadeOut(float fromAlpha, float toAlpha, float time, System.Action onCompleted = null)
        {
            mPictureBack.alpha = 1f;

            mBackTweenAlpha.from = fromAlpha;
            mBackTweenAlpha.to = toAlpha;
            mBackTweenAlpha.duration = time;

            mNowCutState = CUT_STATE_TYPE.CUT_OUT;
            mBackTweenAlpha.ResetToBeginning();
            mBackTweenAlpha.PlayForward();
            mBackTweenAlpha.SetOnFinished(() =>
                {
                    // The back alpha stays at the tween's end value here; the next PlaySlideIn or
                    // PlayFadeIn sets it back to 1.
                    SetPictureBackTexture(null);
                    mNowCutState = CUT_STATE_TYPE.NON;
                    onCompleted.Call();
                });
        }

        public void PlayCutOut(CUTIN_TYPE type, float time, System.Action onCompleted = null)
        {
            if (IsDuringCut)
            {
                return;
            }

            // The shown picture becomes the back so it can be animated out, and the front is left
            // empty.
            SwapPictureTexture();


            // Each slide moves the back from the origin to one front-picture size away, opposite
            // to the matching cut-in: with a height of 720, SLIDE_DOWN_TO_UP ends at (0, 720). The
            // front widget's size is still used as the distance even though its texture was just
            // cleared.
            switch (type)
            {
                case CUTIN_TYPE.FADE:
                    {
                        PlayFadeOut(1f, 0f, time, onCompleted);
                    }
                    break;
                case CUTIN_TYPE.SLIDE_DOWN_TO_UP:
                    {
                        PlaySlideOut(new Vector2(0f, 0), new Vector2(0f, +mPictureFront.height), time, onCompleted);
                    }
                    break;
                case CUTIN_TYPE.SLIDE_UP_TO_DOWN:
                    {
                        PlaySlideOut(new Vector2(0f, 0), new Vector2(0f, -mPictureFront.height), time, onCompleted);
                    }
                    break;
                case CUTIN_TYPE.SLIDE_RIGHT_TO_LEFT:
                    {
                        PlaySlideOut(new Vector2(0f, 0), new Vector2(-mPictureFront.width, 0f), time, onCompleted);
                    }
                    break;
                case CUTIN_TYPE.SLIDE_LEFT_TO_RIGHT:
                    {
                        PlaySlideOut(new Vector2(0f, 0), new Vector2(+mPictureFront.width, 0f), time, onCompleted);
                    }
                    break;
            }

        }
        #endregion

        #endregion
    }
}
