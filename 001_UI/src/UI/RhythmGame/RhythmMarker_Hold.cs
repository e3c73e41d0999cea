/*
 * Drives a long-press marker built from three objects: this front marker, a back marker and a line
 * mesh between them. Init reparents the back marker and line under the front marker's parent and
 * aligns the markers with the travel direction. Each UpdateMarker call moves the front marker
 * until a hit starts the hold, and moves the back marker along the same path delayed by the hold
 * length. It then feeds six line vertices to the line. A Great, Cool or Good press starts the hold
 * and a press sound tagged with this instance's ID, and JudgeReleaceExec ends the hold, stops that
 * sound and releases the marker.
 */
using System;
using UnityEngine;
using Common;
using NGUILibrary.Event;
using SydeRel;
using UnityEngine.SceneManagement;
using Settings = Common.Settings;

namespace UI.RhythmGame
{
    /// <summary>
    /// 長押しのマーカー。
    /// </summary>
    public class RhythmMarker_Hold : RhythmMarkerBase
    {
        /// <summary>
        /// 長押しの長さ。
        /// </summary>
        private float mHoldLength;

        /// <summary>
        /// 長押し中かどうか。
        /// </summary>
        private bool mIsHold = false;

        /// <summary>
        /// 後ろの方のマーカー。
        /// </summary>
        private RhythmMarkerBase mBackMarker = null;

        /// <summary>
        /// 間のラインのオブジェクト。
        /// </summary>
        private RhythmMarker_HoldLine mHoldLine;

        /// <summary>
        /// 前の方のスプライト情報。
        /// </summary>
        private UISprite mFrontSprite;
        /// <summary>
        /// 後ろの方のスプライト情報。
        /// </summary>
        private UISprite mBackSprite;

        /// <summary>
        /// A reused buffer of six line vertices in rows: the front and back points on one edge, on
        /// the centre line, then on the other edge. This matches the row order of the UVs and
        /// triangles in RhythmMarker_HoldLine.
        /// </summary>
        private Vector3[] mLineVert = new Vector3[6];

        /// <summary>
        /// 初期化。
        /// </summary>
        public void Init(GameObject backObj, GameObject lineObj, float startTime, float justTime, float holdLength, Vector2 start, Vector2 target, Action onUseEnd)
        {
            // Runs before the rotation math below, which reads mVelocity.
            _Init(startTime, justTime, start, target, onUseEnd);
            this.mHoldLength = holdLength;

            //前後マーカーの方向ベクトルの算出
            float rot = Mathf.Asin(Vector2.Dot(Vector2.up, mVelocity.normalized)) * (180f / Mathf.PI);
            float dot = Vector2.Dot(Vector2.right, mVelocity.normalized);
            if(dot < 0)
            {
                rot = -rot + 180f;
            }

            gameObject.SetEulerAngleZ(rot);

            //マーカーを後に配置する
            mBackMarker = backObj.GetComponent<RhythmMarkerBase>();
            // The back marker and line become siblings of the front marker, so all three share the
            // local space used for the positions computed in UpdateMarker.
            mBackMarker.SetParent(transform.parent);
            mBackMarker.SetLocalScale(Vector3.one);
            mBackMarker.SetEulerAngleZ(rot);

            //間のラインを配置する
            mHoldLine = lineObj.GetComponent<RhythmMarker_HoldLine>();
            mHoldLine.SetParent(transform.parent);
            mHoldLine.SetLocalScale(Vector3.one);

            //スプライト情報取得
            mFrontSprite = gameObject.GetComponent<UISprite>();
            mBackSprite = mBackMarker.gameObject.GetComponent<UISprite>();
        }

        public override void UpdateMarker(float nowTime)
        {
            // Once the hold starts, the front marker is no longer moved or scaled and stays where
            // it was hit.
            if (!mIsHold)
            {
                // The rate is 0 at the start time and 1 at the just time. It is negative before
                // the start, and then all three objects are hidden.
                float currentRate = (nowTime - mStartTime) / (mJustTime - mStartTime);
                if (currentRate < 0)
                {
                    gameObject.SetActive(false);
                    mBackMarker.gameObject.SetActive(false);
                    mHoldLine.gameObject.SetActive(false);
                    return;
                }
                else
                {
                    gameObject.SetActive(true);
                    mBackMarker.gameObject.SetActive(true);
                    mHoldLine.gameObject.SetActive(true);
                }

                //位置更新
                CalcFramePositionFromTime(nowTime);
                //サイズ計算
                CalcRateScale(currentRate);
            }

            //離し終点変化計算
            float releaseCompRate = (nowTime - (mStartTime + mHoldLength)) / (mJustTime - mStartTime);
            releaseCompRate = Mathf.Max(releaseCompRate, 0f);
            //離し終点透過判定
            mBackSprite.alpha = releaseCompRate > 0 ? 1f : 0f;

            var position = CalcPosition(mJustPosition, mStartPosition, releaseCompRate);
            mBackMarker.SetLocalPosition(position);

            //サイズ計算
            var s = CalcScale(releaseCompRate);
            mBackMarker.SetLocalScale(new Vector2(s, s));

            // Perpendicular to the travel direction. The edge vertices are offset half a sprite
            // size along it on each side, scaled by each marker's current Y scale.
            var normal = new Vector2(mVelocity.y, -mVelocity.x);
            normal.Normalize();
            //真ん中の線の頂点座標計算
            mLineVert[0] = gameObject.GetLocalPosition() + new Vector3(normal.x * mFrontSprite.width / 2, normal.y * mFrontSprite.height / 2, 0f) * gameObject.GetLocalScaleY();
            mLineVert[1] = mBackMarker.GetLocalPosition() + new Vector3(normal.x * mBackSprite.height / 2, normal.y * mBackSprite.height / 2, 0f) * mBackMarker.GetLocalScaleY();

            mLineVert[2] = gameObject.GetLocalPosition();
            mLineVert[3] = mBackMarker.GetLocalPosition();

            mLineVert[4] = gameObject.GetLocalPosition() + new Vector3(normal.x * -mFrontSprite.width / 2, normal.y * -mFrontSprite.height / 2, 0f) * gameObject.GetLocalScaleY();
            mLineVert[5] = mBackMarker.GetLocalPosition() + new Vector3(normal.x * -mBackSprite.height / 2, normal.y * -mBackSprite.height / 2, 0f) * mBackMarker.GetLocalScaleY();

            //値を格納する
            mHoldLine.SetVertices(mLineVert);
        }

        public override void SetDepth(int depth)
        {
            var tapMarker = gameObject.GetComponent<UISprite>();
            if (null == tapMarker) { return; }
            tapMarker.depth = depth;

            // The back marker draws one depth above the front marker. If either object lacks a
            // UISprite, the method returns early, leaving the back marker's depth unchanged.
            var holdMarker = mBackMarker.GetComponent<UISprite>();
            if (null == holdMarker) { return; }
            holdMarker.depth = depth + 1;
        }

        public override bool MissCheck(float nowTime)
        {
            // While the marker is held, a miss is measured from the end of the hold rather than
            // from the just time.
            float judgeTime = mIsHold ? mJustTime + mHoldLength : mJustTime;

            // One past the GOOD tolerance. For example, if GOOD were 80, a judgeTime of 3000 would
            // count as missed from nowTime 3081.
            int missInt = Settings.RhythmGameSettings.ToleranceTime_ms[(int)JUDGE_TYPE.GOOD] + 1;
            if (judgeTime + missInt <= nowTime)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The press grade is not kept here, so Great, Cool and Good start the hold identically.
        /// </summary>
        protected override void JudgeGreat()
        {
            mIsHold = true;
            PlayLongPressSe();
        }

        protected override void JudgeCool()
        {
            mIsHold = true;
            PlayLongPressSe();
        }

        protected override void JudgeGood()
        {
            mIsHold = true;
            PlayLongPressSe();
        }

        /// <summary>
        /// A missed press ends the marker without starting any hold.
        /// </summary>
        protected override void JudgeMiss()
        {
            UseEnd();
        }

        private void JudgeReleaseGreat()
        {
            mIsHold = false;
            StopSe();
            PlaySe(SEType.LIVE_TAP_GREAT);
            UseEnd();
        }

        private void JudgeReleaseCool()
        {
            mIsHold = false;
            StopSe();
            PlaySe(SEType.LIVE_TAP_COOL);
            UseEnd();
        }

        private void JudgeReleaseGood()
        {
            mIsHold = false;
            StopSe();
            PlaySe(SEType.LIVE_TAP_GOOD);
            UseEnd();
        }

        /// <summary>
        /// A missed release stops the hold sound without playing any grade sound.
        /// </summary>
        private void JudgeReleaseMiss()
        {
            mIsHold = false;
            StopSe();
            UseEnd();
        }

        private void PlayLongPressSe()
        {
            // The instance ID string names the sound, so StopSe stops only this marker's press
            // sound when several holds overlap.
            PlaySe(SEType.LIVE_LONG_PRESS, GetInstanceID().ToString());
        }

        public void StopSe()
        {
            StopAtNameSe(GetInstanceID().ToString());
        }

        /// <summary>
        /// Any other JUDGE_TYPE, including NONE, does nothing and leaves the hold active.
        /// </summary>
        public void JudgeReleaceExec(JUDGE_TYPE type)
        {
            switch (type)
            {
                case JUDGE_TYPE.GREAT:
                    JudgeReleaseGreat();
                    break;
                case JUDGE_TYPE.COOL:
                    JudgeReleaseCool();
                    break;
                case JUDGE_TYPE.GOOD:
                    JudgeReleaseGood();
                    break;
                case JUDGE_TYPE.MISS:
                    JudgeReleaseMiss();
                    break;
            }
        }
    }
}
