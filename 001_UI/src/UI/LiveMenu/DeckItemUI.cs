/*
 * Holds the data for one deck page of the live item check and draws it. SetAttribute fills
 * DeckItemUIData, and for a non-friend support it replaces the support skill comment with a fixed
 * message. DeckItemUI.SetDisp then passes each group of properties to its own setter. The
 * DeckItemUI constructor finds the label, card and list objects under the deck root. It also
 * builds one costume icon per common costume type and one character slot per position, in
 * dictionaries that the setters index by type. A long-press on the support card is forwarded
 * through the mSupportIconLongPressed event.
 */
using Common.UI;
using SydeRel;
using SydeRel.GAListItem;
using LordaNia;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UI.LiveMenu
{
    /// <summary>
    /// All fields stay at their defaults (zero ids, null strings and data) until SetAttribute runs,
    /// and each later call overwrites every field.
    /// </summary>
    public sealed class DeckItemUIData
    {
        private int mDeckNumber;
        private int mDeckMax;

        /// <summary>
        /// Chooses which of the top, bottom and shoe cards gets the accent frame; see
        /// DeckItemUI.SetCommonCostumeData.
        /// </summary>
        private COSTUME_TYPE mAccentCostumeType;

        private uint mTopCostumeUniqId;
        private uint mBottomCostumeUniqId;
        private uint mShoeCostumeUniqId;

        private DeckItemCheck.CharacterItemUIData mCenterCharData;
        private DeckItemCheck.CharacterItemUIData mLeftCharData;
        private DeckItemCheck.CharacterItemUIData mRightCharData;

        private string mSkillName;
        private string mSkillComment;

        private CostumeData mSupportCostumeData;
        private string mSupportSkillName;
        private string mSupportSkillComment;

        private bool mIsFriend;

        public DeckItemUIData()
        {
        }

        public int DeckNumber => mDeckNumber;
        public int DeckMax => mDeckMax;
        public COSTUME_TYPE AccentCostumeType => mAccentCostumeType;
        public uint TopCostumeUniqId => mTopCostumeUniqId;
        public uint BottomCostumeUniqId => mBottomCostumeUniqId;
        public uint ShoeCostumeUniqId => mShoeCostumeUniqId;

        public DeckItemCheck.CharacterItemUIData CenterCharData => mCenterCharData;
        public DeckItemCheck.CharacterItemUIData LeftCharData => mLeftCharData;
        public DeckItemCheck.CharacterItemUIData RightCharData => mRightCharData;


        public string SkillName => mSkillName;
        public string SkillComment => mSkillComment;

        public CostumeData SupportCostumeData => mSupportCostumeData;
        public string SupportSkillName => mSupportSkillName;
        public string SupportSkillComment => mSupportSkillComment;

        public bool IsFriend => mIsFriend;

        /// <summary>
        /// Japanese notice shown in place of the support skill comment when the support is not a
        /// friend.
        /// </summary>
        private static readonly string NOT_FRIEND_SKILL_MESSAGE = "フレンドではないのでスキルが発動できません。";

        /// <summary>
        /// Copies each argument into its field; only the support skill comment is changed, and how
        /// depends on isFriend.
        /// </summary>
        public void SetAttribute(
                int deckNumber,
                int deckMax,
                COSTUME_TYPE accentCostumeType,
                uint topCostumeUniqId,
                uint bottomCostumeUniqId,
                uint shoeCostumeUniqId,
                DeckItemCheck.CharacterItemUIData centerCharData,
                DeckItemCheck.CharacterItemUIData leftCharData,
                DeckItemCheck.CharacterItemUIData rightCharData,
                string skillName,
                string skillComment,
                CostumeData supportCostumeData,
                string supportSkillName,
                string supportSkillComment,
                bool isFriend
                )
        {
            mDeckNumber = deckNumber;
            mDeckMax = deckMax;
            mAccentCostumeType = accentCostumeType;

            mTopCostumeUniqId = topCostumeUniqId;
            mBottomCostumeUniqId = bottomCostumeUniqId; 
            mShoeCostumeUniqId = shoeCostumeUniqId;

            mCenterCharData = centerCharData;
            mLeftCharData = leftCharData;
            mRightCharData = rightCharData;

            mSkillName = skillName;
            mSkillComment = skillComment;

            mSupportCostumeData = supportCostumeData;
            mSupportSkillName = supportSkillName;
            mIsFriend = isFriend;

            // For a friend, supportSkillComment must be non-null because Replace is called on it;
            // for a non-friend it is ignored and may be null.
            if (isFriend)
            {
                // Removes the "<br>" markup, e.g. "Score up<br>for 10s" becomes "Score upfor 10s".
                mSupportSkillComment = supportSkillComment.Replace("<br>", string.Empty);
            }
            else
            {
                mSupportSkillComment = NOT_FRIEND_SKILL_MESSAGE;
            }
        }
    }

    public sealed class DeckItemUI
    {
        private readonly GameObject mGameObject;

        /// <summary>
        /// Filled once in the constructor and only read afterwards; SetCommonCostumeData indexes
        /// TOP, BOTTOM and SHOE and throws KeyNotFoundException if CommonList lacked one.
        /// </summary>
        private readonly Dictionary<COSTUME_TYPE, DeckItemCheck.CommonCostumeIconUI> mCommonCostumeIconUITable = new Dictionary<COSTUME_TYPE, DeckItemCheck.CommonCostumeIconUI>();
        /// <summary>
        /// Same pattern for positions; SetCharacterData needs CENTER, LEFT and RIGHT to be in
        /// ListWithoutNon.
        /// </summary>
        private readonly Dictionary<POSITION_TYPE, DeckItemCheck.CharacterItemUI> mCharacterItemUITable = new Dictionary<POSITION_TYPE, DeckItemCheck.CharacterItemUI>();

        private readonly LabelUI mAccentSkillNameLabelUI;
        private readonly LabelUI mAccentSkillCommentLabelUI;

        private readonly CostumeCardUI mLiveSupportCostumeIconUI;

        private readonly LabelUI mSupportAccentSkillNameLabelUI;
        private readonly LabelUI mSupportAccentSkillCommentLabelUI;

        private readonly LabelUI mDeckNumberCurrenLabelUI;
        private readonly LabelUI mDeckNumberMaxLavelUI;

        /// <summary>
        /// Raised on a long-press of the support costume card; this class opens no detail dialog
        /// for that card and leaves the reaction to subscribers.
        /// </summary>
        public event Action mSupportIconLongPressed;

        public DeckItemUI(GameObject gameObject)
        {
            mGameObject = gameObject;

            // The name and comment labels for the deck's own accent skill and for the support
            // skill sit under separate bases, each with children "Name" and "Comment".
            var myAccentSkillNameBaseGameObject = gameObject.FindGameObjectWithLog("AccentSkillNameBase");
            var supportAccentSkillNameBaseGameObject = gameObject.FindGameObjectWithLog("SupportAccentSkillNameBase");
            var deckNumberParentGameObject = gameObject.FindGameObjectWithLog("DeckNumber");

            mAccentSkillNameLabelUI = new LabelUI(myAccentSkillNameBaseGameObject, "Name");
            mAccentSkillCommentLabelUI = new LabelUI(myAccentSkillNameBaseGameObject, "Comment");

            mSupportAccentSkillNameLabelUI = new LabelUI(supportAccentSkillNameBaseGameObject, "Name");
            mSupportAccentSkillCommentLabelUI = new LabelUI(supportAccentSkillNameBaseGameObject, "Comment");

            mDeckNumberCurrenLabelUI = new LabelUI(deckNumberParentGameObject, "Current");
            mDeckNumberMaxLavelUI = new LabelUI(deckNumberParentGameObject, "Max");

            // This path is relative to the deck root, not to the support skill base.
            mLiveSupportCostumeIconUI = new CostumeCardUI(mGameObject, "LiveSupportIcon/CostumeCardUI");

            var commonCostumeItemUIParent = mGameObject.FindGameObjectWithLog("CostumeList");
            // Dictionary.Add throws on a repeated key, so a type listed twice stops construction
            // instead of being replaced silently.
            CostumeTypeUtils.CommonList.ForEach(c =>
            {
                var commonCostumeIconUI = new DeckItemCheck.CommonCostumeIconUI(commonCostumeItemUIParent, c);
                mCommonCostumeIconUITable.Add(c, commonCostumeIconUI);
            });

            var characterItemUIParent = mGameObject.FindGameObjectWithLog("CharacterList");
            PositionTypeUtils.ListWithoutNon.ForEach(c =>
            {
                var charItemUI = new DeckItemCheck.CharacterItemUI(characterItemUIParent, c);
                mCharacterItemUITable.Add(c, charItemUI);
            });

            // The lambda reads the event when the press happens, so handlers added after
            // construction are still called.
            mLiveSupportCostumeIconUI.mLongPressed = () =>
            {
                mSupportIconLongPressed.Call();
            };
            mLiveSupportCostumeIconUI.SetClickedSE(Common.IdolButtonType.NONE);
            mLiveSupportCostumeIconUI.SetLongPressedSE(Common.IdolButtonType.TAP);
        }

        public void SetDispDeckNumber(int deckNumber, int deckMax)
        {
            mDeckNumberCurrenLabelUI.SetText(deckNumber);
            mDeckNumberMaxLavelUI.SetText(deckMax);
        }
        /// <summary>
        /// Only the card whose type equals accentCostumeType gets its frame: with BOTTOM, top gets
        /// false, bottom true and shoe false; a type outside these three leaves every frame hidden.
        /// </summary>
        public void SetCommonCostumeData(COSTUME_TYPE accentCostumeType, uint topCostumeUniqId, uint bottomCostumeUniqId, uint shoeCostumeUniqId)
        {
            var topData = new DeckItemCheck.CommonCostumeIconUIData(accentCostumeType == COSTUME_TYPE.TOP, topCostumeUniqId);
            var bottomData = new DeckItemCheck.CommonCostumeIconUIData(accentCostumeType == COSTUME_TYPE.BOTTOM, bottomCostumeUniqId);
            var shoeData = new DeckItemCheck.CommonCostumeIconUIData(accentCostumeType == COSTUME_TYPE.SHOE, shoeCostumeUniqId);

            var topUI = mCommonCostumeIconUITable[COSTUME_TYPE.TOP];
            var bottomUI = mCommonCostumeIconUITable[COSTUME_TYPE.BOTTOM];
            var shoeUI = mCommonCostumeIconUITable[COSTUME_TYPE.SHOE];

            topUI.SetDisp(topData);
            bottomUI.SetDisp(bottomData);
            shoeUI.SetDisp(shoeData);
        }
        /// <summary>
        /// Each slot gets the data for its own position; CharacterItemUI.SetDisp reads fields of
        /// the data, so every argument must be non-null.
        /// </summary>
        public void SetCharacterData(
            DeckItemCheck.CharacterItemUIData centerCharData,
            DeckItemCheck.CharacterItemUIData leftCharData,
            DeckItemCheck.CharacterItemUIData rightCharData
            )
        {
            mCharacterItemUITable[POSITION_TYPE.CENTER].SetDisp(centerCharData);
            mCharacterItemUITable[POSITION_TYPE.LEFT].SetDisp(leftCharData);
            mCharacterItemUITable[POSITION_TYPE.RIGHT].SetDisp(rightCharData);
        }

        public void SetMyAccentSkillText(string skillName, string skillComment)
        {
            mAccentSkillNameLabelUI.SetText(skillName);
            mAccentSkillCommentLabelUI.SetText(skillComment);
        }

        public void SetSupportInfo(CostumeData supportCostumeData, string skillName, string skillComment)
        {
            // This card is filled from costume data, while the other cards are filled from a
            // unique id.
            mLiveSupportCostumeIconUI.SetDataFromFriendCostumeData(supportCostumeData); 

            mSupportAccentSkillNameLabelUI.SetText(skillName);
            mSupportAccentSkillCommentLabelUI.SetText(skillComment);
        }

        /// <summary>
        /// Only the comment color changes: white for a friend and yellow otherwise, so the
        /// non-friend notice from SetAttribute is drawn in yellow.
        /// </summary>
        public void SetSupportIsFriend(bool isFriend)
        {
            var commentColor = Color.white;

            if(!isFriend)
            {
                commentColor = Color.yellow; 
            }

            mSupportAccentSkillCommentLabelUI.SetColor(commentColor);
        }

        /// <summary>
        /// Applies one data object through every setter in turn; each setter is public, so a caller
        /// can also refresh just its own part.
        /// </summary>
        public void SetDisp(DeckItemUIData dispData)
        {
            SetDispDeckNumber(dispData.DeckNumber, dispData.DeckMax);
            SetCommonCostumeData(dispData.AccentCostumeType, dispData.TopCostumeUniqId, dispData.BottomCostumeUniqId, dispData.ShoeCostumeUniqId);
            SetCharacterData(dispData.CenterCharData, dispData.LeftCharData, dispData.RightCharData);
            SetMyAccentSkillText(dispData.SkillName, dispData.SkillComment);
            SetSupportInfo(dispData.SupportCostumeData, dispData.SupportSkillName, dispData.SupportSkillComment);
            SetSupportIsFriend(dispData.IsFriend);
        }
    }
}
