/*
 * Drives the live score and life bars. DoStart finds the bar and number widgets, places the score
 * border markers and builds two per-frame closures that move the displayed score and life toward
 * the current game values at a limited rate. DoUpdate runs both closures each frame, and
 * LifeUpdateImmediate snaps the life bar to the current value without animating.
 */
using SydeRel;
using System;
using UnityEngine;
using UI.RhythmGame;
using Common.UI;

namespace UI
{
    public sealed class LiveUIRoot : Common.UIRootBase
    {
        private const float SEC_PAR_SCORE_SPEED_FACTOR = 5.0f; //カウント速度係数
        private float mSecParAddScore = 0;
        private float mDisplayScore = 0;
        private Action DisplayScoreUpdate;

        private const float SEC_PAR_LIFE_SPEED_FACTOR = 5.0f; //カウント速度係数
        private float mSecParSubLife = 0;
        private float mDisplayLife = 0;
        private Action DisplayLifeUpdate;



        //-------------
        // Use this for initialization
        protected override void DoAwake() {}
        protected override void DoStart() {
            SpriteUI scoreCaseUI = new SpriteUI( gameObject.FindGameObjectWithLog("ScoreUI/Case") );
            SpriteUI scoreBarUI = new SpriteUI( gameObject.FindGameObjectWithLog("ScoreUI/Bar") );
            UISpriteNumber scoreNumUI = gameObject.FindComponentWithLog<UISpriteNumber>( "ScoreUI/Num" );

            SpriteUI lifeBarUI = new SpriteUI( gameObject.FindGameObjectWithLog("LifeUI/Bar") );

            //スコアの枠の設定
            GameObject borderA_Go = gameObject.FindDeep( "BorderA" );
            GameObject borderB_Go = gameObject.FindDeep( "BorderB" );
            GameObject borderC_Go = gameObject.FindDeep( "BorderC" );
            if (borderA_Go != null) {
                // Each border marker sits at its fraction of the score case's width; a marker
                // object that cannot be found is skipped.
                borderA_Go.SetLocalPositionX( scoreCaseUI.Width * RhythmGameStatus.Score.AmountA );
            }
            if (borderB_Go != null) {
                borderB_Go.SetLocalPositionX( scoreCaseUI.Width * RhythmGameStatus.Score.AmountB );
            }
            if (borderC_Go != null) {
                borderC_Go.SetLocalPositionX( scoreCaseUI.Width * RhythmGameStatus.Score.AmountC );
            }
            // These are the minimum rates, the full S score or full life over five seconds; an S
            // score of 100000 gives at least 20000 points per second.
            mSecParAddScore = (float)RhythmGameStatus.Score.ScoreS / SEC_PAR_SCORE_SPEED_FACTOR;
            mSecParSubLife = (float)RhythmGameStatus.Life.Max / SEC_PAR_LIFE_SPEED_FACTOR;

            //変化値の見た目アニメーション用の変数
            var tmpScore = RhythmGameStatus.Score;
            DisplayScoreUpdate = () => {
                if (mDisplayScore == tmpScore.Current) {
                    return;
                }
                // The speed is the larger of the minimum rate and a fifth of the remaining gap per
                // second; with a 200000 gap and a 20000 minimum it counts at 40000 per second.
                float addScore = Math.Max( mSecParAddScore, (tmpScore.Current - mDisplayScore) / SEC_PAR_SCORE_SPEED_FACTOR );
                mDisplayScore += addScore * Time.deltaTime;
                // The clamp stops overshoot; it also means that when the score drops below the
                // displayed value, the display jumps straight down on the next frame.
                if (mDisplayScore > tmpScore.Current) {
                    mDisplayScore = tmpScore.Current;
                }
                scoreBarUI.SetFillAmount( Mathf.InverseLerp( 0.0f, (float)tmpScore.ScoreS, mDisplayScore ) );
                scoreNumUI.upDateNumber( (int)mDisplayScore );
            };
            // The display starts at the current values, so the first frame has nothing to animate.
            mDisplayScore = tmpScore.Current;
            scoreBarUI.SetFillAmount( tmpScore.Amount );
            var tmpLife = RhythmGameStatus.Life;
            DisplayLifeUpdate = () => {
                if (mDisplayLife == tmpLife.Current) {
                    return;
                }
                // Life moves a fixed Max / 5 per second in either direction; with a Max of 1000, a
                // 100 point loss takes half a second to show.
                if (mDisplayLife > tmpLife.Current) {
                    mDisplayLife -= mSecParSubLife * Time.deltaTime;
                    if (mDisplayLife < tmpLife.Current) {
                        mDisplayLife = tmpLife.Current;
                    }
                }
                else {
                    mDisplayLife += mSecParSubLife * Time.deltaTime;
                    if (mDisplayLife > tmpLife.Current) {
                        mDisplayLife = tmpLife.Current;
                    }
                }
                lifeBarUI.SetFillAmount( Mathf.InverseLerp( 0.0f, (float)tmpLife.Max, mDisplayLife ) );
            };
            mDisplayLife = tmpLife.Current;
            lifeBarUI.SetFillAmount( tmpLife.Amount );
        }

        // Update is called once per frame
        protected override void DoUpdate() {
            DisplayScoreUpdate.Call();
            DisplayLifeUpdate.Call();
        }

        //------------
        public void LifeUpdateImmediate() {
            var tmpLife = RhythmGameStatus.Life;
            mDisplayLife = tmpLife.Current;
            SpriteUI lifeBarUI = new SpriteUI( gameObject.FindGameObjectWithLog("LifeUI/Bar") );
            lifeBarUI.SetFillAmount( Mathf.InverseLerp( 0.0f, (float)tmpLife.Max, mDisplayLife ) );
        }
    }
}
