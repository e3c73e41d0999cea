/*
 * Binds the unit organizing panel. It finds its root object by name under the given parent and
 * wraps its buttons, cohesion label, group-name input and character list. Their interactions are
 * relayed through the settable callback properties, which the owner assigns after construction.
 * The wiring lambdas read those properties each time they fire, so later assignments still take
 * effect. SetDisp pushes a data snapshot into the widgets, and SetActive shows or hides the panel.
 */
using System;
using SydeRel;
using Common.UI;

namespace UI.MainMenu.Costume.UnitOrganize
{
    /// <summary>
    /// ユニットのUI.
    /// </summary>
    public sealed class UnitOrganizeUI : IActivable
    {
        private readonly UnityEngine.GameObject mGameObject;
        private readonly WidgetUI mCostumeOrganizeButtonUI;
        private readonly WidgetUI mPictureSetButtonUI;
        private readonly LabelUI mCohesionLabelUI;
        private readonly InputUI mChangeGroupNameInputUI;
        private readonly CharacterListUI mCharacterListUI;

        // 設定必須項目//

        // ボタン押下可能処理.
        public Func<bool> mCanClickButtonUI { private get; set; }

        // コスチューム変更ボタン押下可能処理.
        public Func<bool> mCanClickCostumeOrganizeButtonUI { private get; set; }

        // コスチューム変更ボタン押下時動作.
        public Action mClickedCostumeOrganizeButtonUI { private get; set; }

        // 写真ボタン押下時動作.
        public Action mClickedPictureSetButtonUI { private get; set; }

        // 文字列変更時動作.
        public Action<string> mChangedGroupNameInputUI { private get; set; }

        // キャラアイコンUI押下時動作.
        public Action<POSITION_TYPE> mClickedCharacterIconUI { private get; set; }

        // キャラアイコンUI長押し時動作.
        public Action<POSITION_TYPE> mLongPressedCharacterIconUI { private get; set; }

        // キャラ変更ボタンUI押下時動作.
        public Action<POSITION_TYPE> mClickedChangeButtonUI { private get; set; }

        // 表示処理が呼ばれた直後の処理をここに指定する.
        public Action mBecameActive { private get; set; }

        /// <summary>
        /// Child widgets are found by paths relative to the located root, so those paths must match
        /// the panel's object hierarchy.
        /// </summary>
        public UnitOrganizeUI(UnityEngine.GameObject gameObject, string name)
        {
            mGameObject = gameObject.FindGameObjectWithLog(name);
            mCostumeOrganizeButtonUI = new WidgetUI(mGameObject, "CostumeOrganizeButton");
            mPictureSetButtonUI = new WidgetUI(mGameObject, "PictureSetButton");
            mCohesionLabelUI = new LabelUI(mGameObject, "Cohesion/Text");
            mChangeGroupNameInputUI = new InputUI(mGameObject, "ChangeGroupNameButton");
            mCharacterListUI = new CharacterListUI(mGameObject, "Characters");

            // The group name is kept to one line here and to 20 characters further down.
            mChangeGroupNameInputUI.SetIsEnableNewLine(false);

            // Both click checks default to always allowing, so the panel responds before the owner
            // sets them.
            mCanClickButtonUI = () => true;
            mCanClickCostumeOrganizeButtonUI = () => true;

            // The character list and the picture button share mCanClickButtonUI, while the costume
            // button has its own check, so the owner can block one without the other.
            mCharacterListUI.mCanClickButtonUI = () => { return mCanClickButtonUI.Call(false); };
            mCostumeOrganizeButtonUI.mCanClick += () => { return mCanClickCostumeOrganizeButtonUI.Call(false); };
            mCostumeOrganizeButtonUI.mClicked = () =>
            {
                mClickedCostumeOrganizeButtonUI.Call();
            };
            mPictureSetButtonUI.mCanClick += () => { return mCanClickButtonUI.Call(false); };
            mPictureSetButtonUI.mClicked = () =>
            {
                mClickedPictureSetButtonUI.Call();
            };
            // Each change passes on the input's current Value as read at that moment.
            mChangeGroupNameInputUI.mChangedValue = () =>
            {
                mChangedGroupNameInputUI.Call(mChangeGroupNameInputUI.Value);
            };
            mCharacterListUI.mClickedCharacterIconUI = (POSITION_TYPE positionType) =>
            {
                mClickedCharacterIconUI.Call(positionType);
            };
            mCharacterListUI.mLongPressedCharacterIconUI = (POSITION_TYPE positionType) =>
            {
                mLongPressedCharacterIconUI.Call(positionType);
            };
            mCharacterListUI.mClickedChangeButtonUI = (POSITION_TYPE positionType) =>
            {
                mClickedChangeButtonUI.Call(positionType);
            };

            mChangeGroupNameInputUI.SetCharacterLimit(20u);
        }

        /// <summary>
        /// Cohesion, group name and character list are filled in that order from one data object.
        /// </summary>
        public void SetDisp(UnitOrganizeUIData data)
        {
            SetCohesion(data.mCohesion);
            SetGroupName(data.mGroupName);
            mCharacterListUI.SetDisp(data.mCharacterListUIData);
        }

        public void SetCohesion(int cohesion)
        {
            mCohesionLabelUI.SetText(cohesion);
        }

        public void SetGroupName(string groupName)
        {
            mChangeGroupNameInputUI.SetValue(groupName);
        }

        /// <summary>
        /// Unlike SetGroupName, this also records the value as the input's starting value.
        /// </summary>
        public void SetGroupNameStartingValue(string groupName)
        {
            mChangeGroupNameInputUI.SetValue(groupName);
            mChangeGroupNameInputUI.SetStartingValue(groupName);
        }

        /// <summary>
        /// mBecameActive runs only after activating, never when hiding.
        /// </summary>
        public void SetActive(bool isActive)
        {
            mGameObject.SetActive(isActive);
            if (isActive)
            {
                mBecameActive.Call();
            }
        }
    }
}
