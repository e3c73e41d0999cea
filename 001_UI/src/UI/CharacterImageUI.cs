/*
 * Shows a standing character picture with a talk window beside it. TalkWindowUI plays a scale
 * tween, and when the tween finishes, or when the picture is clicked after it has finished, it
 * reveals the current character comment as progressive text and plays the matching voice. A change
 * of the group's center character rewrites the text without voice, and the picture redraws on that
 * event and on player data arrival. CharacterImageUI wires the parts together and subscribes to
 * static events, so Dispose must run to remove those handlers.
 */
using System;
using Common;
using Common.UI;
using EventScript;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI
{
    public sealed class TalkWindowUI
    {
        /// <summary>
        /// Timing value handed to ProgressTextBehaviour.Init with each comment; Init() instead
        /// passes 0 together with an empty string.
        /// </summary>
        private const float TEXT_DURATION = 0.02f;

        private readonly GameObject mGameObject;
        private readonly ProgressTextBehaviour mProgressTextBehaviour;
        private readonly TweenScaleController mTweenScaleController;

        public TalkWindowUI(GameObject gameObject, string name)
        {
            mGameObject = gameObject.FindGameObjectWithLog(name);

            mProgressTextBehaviour = mGameObject.FindComponentWithLog<ProgressTextBehaviour>("Text");
            mTweenScaleController = new TweenScaleController(mGameObject);
            // A finished tween triggers the first comment, so the text appears only after the
            // window has scaled in.
            mTweenScaleController.mFinished += InitText;
            // Static event: it holds a reference to this window until Dispose removes the handler.
            GroupDataManager.mChangedCenterCharId += Ready;
        }

        public void InitText()
        {
            // InitText is also the picture's click handler, so this guard ignores clicks while the
            // window is still scaling.
            if (!mTweenScaleController.IsFinished)
            {
                return;
            }

            var commentData = PlayerDataManager.GetCharacterCommentData(-1);
            // Without comment data neither text nor voice changes.
            if (commentData == null)
            {
                return;
            }

            mProgressTextBehaviour.Init(commentData.comment, TEXT_DURATION);
            // The cue sheet is derived from the voice name's prefix; an empty sheet name comes
            // back for unknown prefixes.
            SoundManager.PlayVoice(commentData.voice_name, CreateVoiceCueSheetName(commentData.CharId, commentData.voice_name));
        }

        private void Ready()
        {
            // Text only: no voice and no tween check, unlike InitText.
            mProgressTextBehaviour.Init(PlayerDataManager.GetCharacterComment(-1), TEXT_DURATION);
        }

        public void Init()
        {
            // Clears the text and sets the tween back to its start so a later Play can replay it
            // from the beginning.
            mProgressTextBehaviour.Init(string.Empty, 0);
            mTweenScaleController.From();
        }

        public void Play()
        {
            mTweenScaleController.Replay();
        }

        public void Dispose()
        {
            GroupDataManager.mChangedCenterCharId -= Ready;
        }

        /// <summary>
        /// Example: charaId 5 with cueName "HMBS_x" gives "VOICE_GAMES_HMBS_05_0001"; D2 pads to at
        /// least two digits, so 123 stays "123". HMBS_ must be a prefix, HMEV_ may appear anywhere,
        /// and a null cueName throws.
        /// </summary>
        public string CreateVoiceCueSheetName(int charaId, string cueName)
        {
            if (cueName.StartsWith("HMBS_"))
            {
                return string.Format("VOICE_GAMES_HMBS_{0:D2}_0001", charaId);
            }

            if (cueName.Contains("HMEV_"))
            {
                return string.Format("VOICE_GAMES_HMEV_{0:D2}_0001", charaId);
            }

            return string.Empty;
        }
    }

    public sealed class CharacterImageUI
    {
        private readonly GameObject mGameObject;
        private readonly StandingPictureUI mCharacterImageUI;
        private readonly TalkWindowUI mTalkWindowUI;

        /// <summary>
        /// A missing child leaves every field null; each public method checks mGameObject first and
        /// returns.
        /// </summary>
        public CharacterImageUI(GameObject gameObject, string name)
        {
            mGameObject = gameObject.FindGameObject(name);
            if (mGameObject == null)
            {
                return;
            }

            mCharacterImageUI = new StandingPictureUI(mGameObject, "StandingPictureUI");
            mTalkWindowUI = new TalkWindowUI(mGameObject, "Message");

            mCharacterImageUI.SetIsMovement(true);
            // A click on the picture shows the comment again, with its voice.
            mCharacterImageUI.mClicked = mTalkWindowUI.InitText;

            // Both events redraw the picture; Dispose removes the same method-group handlers,
            // which compare equal by target and method.
            PlayerDataManager.mCompletedSendGetPlayerData += mCharacterImageUI.SafeSetCenterCharDisp;
            GroupDataManager.mChangedCenterCharId += mCharacterImageUI.SafeSetCenterCharDisp;
        }

        public void Ready()
        {
            if (mGameObject == null)
            {
                return;
            }

            mTalkWindowUI.Init();
        }

        public void Play()
        {
            if (mGameObject == null)
            {
                return;
            }

            mTalkWindowUI.Play();
        }

        public void Dispose()
        {
            if (mGameObject == null)
            {
                return;
            }

            PlayerDataManager.mCompletedSendGetPlayerData -= mCharacterImageUI.SafeSetCenterCharDisp;
            GroupDataManager.mChangedCenterCharId -= mCharacterImageUI.SafeSetCenterCharDisp;
            mTalkWindowUI.Dispose();
        }
    }
}
