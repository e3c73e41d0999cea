/*
 * Shows a skill announcement. Awake caches the labels, backgrounds, picture texture and tweens
 * found under this object, and Play relies on those references, so Awake must run first. Play
 * fills in the text and picture, picks a one-line or two-line background depending on whether a
 * skill name is given, restarts every tween and can play a sound effect.
 */
using System;
using Common;
using SydeRel;
using UnityEngine;

namespace UI.LiveGame
{
    public class LiveSkillMessage : CachableMonoBehaviour
    {
        private UILabel mSkillNameLabel;
        private UILabel mEffectDescriptionLabel;
        private GameObject mOneLineBG;
        private GameObject mTwoLineBG;
        private UITexture mPictureTex;
        private UITweener[] mTweens;

        private void Awake() {
            mSkillNameLabel = gameObject.FindWithLog( "SkillName" ).GetComponent<UILabel>();
            mEffectDescriptionLabel = gameObject.FindWithLog( "EffectDescription" ).GetComponent<UILabel>();
            mOneLineBG = gameObject.FindDeepWithLog( "OneLineBG" );
            mTwoLineBG = gameObject.FindDeepWithLog( "TwoLineBG" );
            mPictureTex = gameObject.FindWithLog( "Picture" ).GetComponent<UITexture>();
            mTweens = GetComponents<UITweener>();
        }

        public void Play(string skillName, string effectDescription, Texture tex, SEType playSe = SEType.NONE, Action onTweenEnd = null) {
            mSkillNameLabel.text = skillName;
            mEffectDescriptionLabel.text = effectDescription;
            mPictureTex.mainTexture = tex;
            // With no skill name, the name label is hidden and the one-line background shown;
            // otherwise the name label and the two-line background are shown.
            if (skillName == null || skillName == string.Empty || skillName == string.Empty) {
                mSkillNameLabel.SetActive( false );
                mOneLineBG.SetActive( true );
                mTwoLineBG.SetActive( false );
            }
            else {
                mSkillNameLabel.SetActive( true );
                mOneLineBG.SetActive( false );
                mTwoLineBG.SetActive( true );
            }

            // The counter is created with the number of tweens and handed to every tween's finish
            // hook through one shared callback.
            var tweenEndCall = CoroutineUtils.CallOfCountsFromDelegate( mTweens.Length, () => {
                onTweenEnd.Call();
                // Clears the captured callback once it has been called.
                onTweenEnd = null;
            } );
            EventDelegate.Callback tweenEndCallback = () => tweenEndCall();
            for (int i = 0; i < mTweens.Length; i++) {
                mTweens[i].SetOnFinished( tweenEndCallback );
                // Resetting before playing forward makes each call replay the animation from its
                // start.
                mTweens[i].ResetToBeginning();
                mTweens[i].PlayForward();
            }
            // A sound effect plays only when one other than NONE is passed.
            if (playSe != SEType.NONE) {
                SoundManager.PlaySe( playSe );
            }
        }
    }
}
