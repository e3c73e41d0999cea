/*
 * Drives the arcade costume screen, where the player dresses the characters of a deck and picks a
 * unit's members and its group name. DoAwake finds the scene objects, builds the panel wrappers
 * and wires every callback. DoOnEnable then queues the fade, the data loading, LoadContent and the
 * slide-in. The Selectable fields hold the state that is shared across the screen, and their
 * mChanged handlers refresh the panels and the 3D avatar. A costume click slides the screen out
 * and opens a costume list, whose callbacks write the chosen or removed costume back into
 * mDeckList. mIsEnded locks clicks while the screen is leaving.
 */
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UI.MainMenu.Costume;
using UI.MainMenu.Costume.CostumeOrganize;
using UI.MainMenu.Costume.UnitOrganize;
using UnityEngine;

namespace UI.MainMenu.ArcadeCostume
{
    public sealed partial class ArcadeCostumeUIRoot : Common.UIRootBase
    {
        /// <summary>
        /// When true, the next costume click sets the accent costume instead of opening the costume
        /// list. The change-accent button sets it, and the accent path of the costume click clears
        /// it.
        /// </summary>
        private readonly Common.Selectable<bool> mIsSelectingAccentCostume = new Common.Selectable<bool>();
        /// <summary>
        /// The position currently shown in the costume panel. Its mChanged handler, assigned in
        /// AddChangeDataEvent, refreshes the panel and the avatar.
        /// </summary>
        private readonly Common.Selectable<POSITION_TYPE> mSelectedPositionType = new Common.Selectable<POSITION_TYPE>();
        /// <summary>
        /// The group name as the user types it. DoLoadContent seeds it on the first load only, and
        /// Send checks it before sending.
        /// </summary>
        private readonly Common.Selectable<string> mGroupName = new Common.Selectable<string>();
        /// <summary>
        /// Chooses between single and common organize, which selects the deck through
        /// SelectedDeckId.
        /// </summary>
        private readonly Common.Selectable<bool> mIsSelectingSingleOrganize = new Common.Selectable<bool>();

        private CostumeOrganizeUI mCostumeOrganizeUI;
        private UI.MainMenu.Costume.CostumeOrganize.CharacterListUI mCostumeOrganizeCharacterListUI;
        private UI.MainMenu.Costume.CostumeOrganize.CostumeListUI mCostumeOrganizeCostumeListUI;
        private UI.MainMenu.Costume.CostumeOrganize.AccessoryCostumeListUI mCostumeOrganizeAccessoryCostumeListUI;
        private UI.MainMenu.Costume.CostumeOrganize.AccentFadeUI mAccentFadeUI;

        private UnitOrganizeUI mUnitOrganizeUI;
        private UI.MainMenu.Costume.UnitOrganize.CharacterListUI mUnitOrganizeCharacterListUI;
        private UI.MainMenu.Costume.UnitOrganize.ChangeMemberDialogUI mChangeMemberDialogUI;
        private UI.MainMenu.Costume.UnitOrganize.SubCharacterListUI mSubCharacterListUI;

        private Common.UI.WidgetUI mBackButtonUI;
        private Common.MainMenu_Costume_Glitter mGlitterLWF;

        private GroupData mGroupData;
        private DeckList mDeckList;
        private IList<CharacterData> mCharList;
        /// <summary>
        /// The position whose member the change-member dialog replaces. It is captured when the
        /// change button is clicked and read when a sub-character is picked.
        /// </summary>
        private POSITION_TYPE mChangingPositionType;
        /// <summary>
        /// The costume slot being changed, recorded on the costume click; OnRemoved reads it from
        /// here.
        /// </summary>
        private COSTUME_TYPE mChangingCostumeType;
        /// <summary>
        /// Backs the sub-character list, so that an index clicked in that list maps to a character
        /// id.
        /// </summary>
        private SubCharacterListUIData mSubCharacterListUIData;

        /// <summary>
        /// False until the first DoOnEnable. It limits the server and save-data deck loading to
        /// that first enable.
        /// </summary>
        private bool mIsStart;

        /// <summary>
        /// Click lock. A costume click sets it; DoOnEnable and a refused group name clear it.
        /// </summary>
        private bool mIsEnded;
        private bool mIsStartedPreend;

        private CharaAvatarController mCharaAvatarController;

        private UI.MainMenu.Costume.CameraController mCameraController;
        /// <summary>
        /// Set false on every avatar redraw and true again once the avatar controller reports back.
        /// DoLateUpdate combines it with the slide-in state.
        /// </summary>
        private bool mCameraEnabled;

        /// <summary>
        /// Set at the end of DoLoadContent, so the name and mode seeding runs once and later
        /// reloads keep the user's edits.
        /// </summary>
        private bool mIsStarted;

        private SlideAnimator mSlideAnimator;

        public ArcadeCostumeUIRoot()
        {
        }

        /// <summary>
        /// Single organize uses deck 1 and common organize uses deck 2. For example, switching to
        /// common makes every deck lookup here read deck 2.
        /// </summary>
        private int SelectedDeckId
        {
            get
            {
                return mIsSelectingSingleOrganize.Value ? 1 : 2;
            }
        }

        protected override void DoAwake()
        {
            // Turns on the Front layer and its Base, the branch that holds the change-member
            // dialog and the glitter animation.
            SydeRel.GameObjectExtensions.SafeSetActive(gameObject, "Costume2DRoot/Front", true);
            SydeRel.GameObjectExtensions.SafeSetActive(gameObject, "Costume2DRoot/Front/Base", true);

            // This runs before AddChangeDataEvent assigns mChanged, so no refresh handler is
            // attached when CENTER is set.
            mSelectedPositionType.SetValueIfNotEqual(POSITION_TYPE.CENTER);

            var costume3DRoot = gameObject.FindGameObjectWithLog("Costume3DRoot");
            mCharaAvatarController = new CharaAvatarController(costume3DRoot);
            mCameraController = new UI.MainMenu.Costume.CameraController(mCharaAvatarController, gameObject);

            // The title slides on the left and both bases on the right. StartIn plays on enable
            // and StartOut on a costume click, and IsCompletedIn gates the avatar and the camera.
            mSlideAnimator = new SlideAnimator(gameObject);
            mSlideAnimator.Add(SlideAnimType.LEFT, "Costume2DRoot/Back/Title");
            mSlideAnimator.Add(SlideAnimType.RIGHT, "Costume2DRoot/Back/Base");
            mSlideAnimator.Add(SlideAnimType.RIGHT, "Costume2DRoot/Background/Base");

            var costume2DRoot = gameObject.FindGameObjectWithLog("Costume2DRoot");
            var back = costume2DRoot.FindGameObjectWithLog("Back/Base");
            var costumeUI = back.FindGameObjectWithLog("CostumeUI");
            var unitUI = back.FindGameObjectWithLog("UnitUI");

            var front = costume2DRoot.FindGameObjectWithLog("Front");
            var dialog = front.FindGameObjectWithLog("Base/UnitUI/ChangeMemberDialog/Base");

            mCostumeOrganizeUI = new CostumeOrganizeUI(costumeUI);
            mCostumeOrganizeCharacterListUI = new UI.MainMenu.Costume.CostumeOrganize.CharacterListUI(costumeUI, "CharacterIcon");
            mCostumeOrganizeCostumeListUI = new UI.MainMenu.Costume.CostumeOrganize.CostumeListUI(costumeUI, "AccentCostume/CostumeIcon");
            mCostumeOrganizeAccessoryCostumeListUI = new UI.MainMenu.Costume.CostumeOrganize.AccessoryCostumeListUI(costumeUI, "NonAccentCostume");
            mUnitOrganizeUI = new UnitOrganizeUI(unitUI);
            mUnitOrganizeCharacterListUI = new UI.MainMenu.Costume.UnitOrganize.CharacterListUI(unitUI, "Characters");
            mAccentFadeUI = new AccentFadeUI(costumeUI, "AccentFade");
            mChangeMemberDialogUI = new ChangeMemberDialogUI(dialog);
            mSubCharacterListUI = new SubCharacterListUI(dialog, "SubCharacterList");
            mBackButtonUI = new Common.UI.WidgetUI(costume2DRoot, "Back/Title/BackButton");
            mGlitterLWF = new Common.MainMenu_Costume_Glitter(front, "GlitterLWF");

            // After the avatar has finished a costume change, the handler restarts the glitter and
            // re-enables the camera. For a specific slot it snaps the camera to that slot, then
            // after CameraWaitSeconds moves it back to SIZEOF, which this screen uses as "no
            // particular costume type".
            mCharaAvatarController.mChangedCostume = changedCostumeType =>
            {
                mGlitterLWF.LabelStart(false);
                mCameraEnabled = true;

                if (changedCostumeType != COSTUME_TYPE.SIZEOF)
                {
                    mCameraController.SetCostumeTypeImmediate(changedCostumeType);

                    Common.CoroutineUtils.CallWaitForSeconds(Common.Settings.CostumeUISettings.CameraWaitSeconds, () =>
                    {
                        mCameraController.SetCostumeType(COSTUME_TYPE.SIZEOF);
                    });
                }
            };

            // When no costume changed, only the camera is re-enabled.
            mCharaAvatarController.mNotChangedCostume = () =>
            {
                mCameraEnabled = true;
            };

            // The back button is refused while the screen is leaving.
            mBackButtonUI.mCanClick += () => !mIsEnded;

            mBackButtonUI.mClicked += () =>
            {
                Preend(() => Common.LevelLoader.LoadArcadeTopUI());
            };

            // These wire the remaining handlers. Position changes only trigger refreshes after
            // AddChangeDataEvent has run.
            AddCostumeOrganizeUIEvent();
            AddUnitOrganizeUIEvent();
            AddChangeMemberDialogUIEvent();
            AddChangeDataEvent();
        }

        protected override void DoOnEnable()
        {
            Common.SoundManager.PlayBgm(Common.BGMType.HOME);
            mSlideAnimator.ReadyIn();

            // Escape stays off until the last queued step turns it back on, so leaving cannot
            // start half-loaded.
            CanEscape = false;

            var syncTaskList = new SyncTaskList(null);
            syncTaskList.AddTask(FadeManager.FadeIn);
            syncTaskList.AddTask(GameClientProtocol.Prestart);

            // Only the first enable fetches the costume deck list from the server and loads the
            // saved arcade decks; later enables reuse the data the managers already hold.
            if (!mIsStart)
            {
                syncTaskList.AddTask(CostumeDeckListManager.SendGetCostumeDeckList);
                syncTaskList.AddTask(Common.GameSaveDataManager.LoadArcadeDeckList);
            }

            syncTaskList.AddTask(((Common.LWFBase)mGlitterLWF).Load);
            // LoadContent is queued after the deck loads so that DoLoadContent reads the managers'
            // filled data.
            syncTaskList.AddFunc(LoadContent);
            syncTaskList.AddTask(mSlideAnimator.StartIn);
            syncTaskList.AddFunc(() =>
            {
                ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.TOP_MOVE_COSTUME_WAIT);
            });

            syncTaskList.AddFunc(() =>
            {
                CanEscape = true;
            });

            syncTaskList.Start();

            // mIsStart is set once the queue has started, not when it finishes. Clearing mIsEnded
            // lifts the click lock that a costume click set.
            mIsStart = true;
            mIsEnded = false;
        }

        protected override void DoLoadContent()
        {
            // These are re-read from the managers on every load, so edits made through them stay
            // visible.
            mDeckList = ArcadeDeckListManager.DeckList;
            mGroupData = GroupDataManager.GroupData;
            mCharList = CostumeDeckListManager.CharList;

            // On the first load only, the group name and the mode are seeded without firing their
            // change callbacks. The unit panel's starting name value is set to empty.
            if (!mIsStarted)
            {
                mGroupName.SetValueWithoutCallbackAndFlag(mGroupData.group_name);
                mUnitOrganizeUI.SetGroupNameStartingValue(string.Empty);
                mIsSelectingSingleOrganize.SetValueWithoutCallbackAndFlag(ArcadeDeckListManager.IsSingle);
                mCostumeOrganizeUI.SetIsSelectingSingleOrganize(mIsSelectingSingleOrganize.Value);
            }

            // Redraws the avatar without a costume-change effect.
            UpdateAvatarCharId(false);

            mCostumeOrganizeCharacterListUI.SetSelectedPositionType(mSelectedPositionType.Value);

            SetCostumeOrganizeUIDisp();
            SetUnitOrganizeUIDisp();

            // Creates one sub-list entry for each character in the full character list.
            mSubCharacterListUI.Create(mCharList.Count);
            mSubCharacterListUI.SetExpressiveLabelActive(false);

            mIsStarted = true;
        }

        private DeckCharData GetDeckCharData(POSITION_TYPE positionType)
        {
            return mDeckList.List.GetDeckCharData(SelectedDeckId, positionType);
        }

        /// <summary>
        /// Returns the costume data for a slot of the selected position in the current deck. A null
        /// result means the slot is empty, which is what canLongPressFunc tests for.
        /// </summary>
        private CostumeDataWithMst GetCostumeData(COSTUME_TYPE costumeType)
        {
            return mDeckList.List.GetCostumeData(SelectedDeckId, mSelectedPositionType.Value, costumeType);
        }

        private void SetCostumeOrganizeUIDisp()
        {
            // In single mode, every position other than CENTER greys out the accent button; in
            // common mode it is never greyed. For example, single mode with CENTER selected leaves
            // it enabled.
            mCostumeOrganizeUI.SetChangeAccentButtonGrayOut(mIsSelectingSingleOrganize.Value && !(mSelectedPositionType.Value == POSITION_TYPE.CENTER));

            var deckList = mDeckList.List;
            var deckId = SelectedDeckId;
            var deck = deckList.FindAtDeckId(deckId);
            var deckCharList = deck.deck_char_list;
            var deckCharData = deckCharList.FindAtPositionType(mSelectedPositionType.Value);

            var costumeListUIData = new Costume.CostumeOrganize.CostumeListUIData(deck, deckCharData);
            mCostumeOrganizeCostumeListUI.SetDisp(costumeListUIData);
            mCostumeOrganizeAccessoryCostumeListUI.SetDisp(costumeListUIData);

            var characterListUIData = new Costume.CostumeOrganize.CharacterListUIData(deckCharList);
            mCostumeOrganizeCharacterListUI.SetDisp(characterListUIData);

            var accentCostumeId = deck.accent_costume_id;
            // Looks the deck's accent id up among the selected character's costumes. If nothing
            // matches, SIZEOF is used and no slot is highlighted.
            var accentCostume = deckCharData.GetCostumeList().Find(c => c.CostumeId == accentCostumeId);
            var accentCostumeType = accentCostume != null ? accentCostume.CostumeType : COSTUME_TYPE.SIZEOF;

            // In single mode the accent highlight shows only at CENTER; in common mode it shows
            // for whichever position is selected.
            if (mIsSelectingSingleOrganize.Value)
            {
                accentCostumeType = (mSelectedPositionType.Value == POSITION_TYPE.CENTER) ? accentCostumeType : COSTUME_TYPE.SIZEOF;
                mCostumeOrganizeCostumeListUI.SetIsAccent(accentCostumeType);
            }
            else
            {
                mCostumeOrganizeCostumeListUI.SetIsAccent(accentCostumeType);
            }
        }

        private void SetUnitOrganizeUIDisp()
        {
            mUnitOrganizeUI.SetGroupName(mGroupName.Value);

            // Built from the full character list and the current deck's members, so the unit list
            // shows who holds each position.
            var characterListUIData = new UI.MainMenu.Costume.UnitOrganize.CharacterListUIData(mCharList, mDeckList.List.GetDeckCharList(SelectedDeckId));
            mUnitOrganizeCharacterListUI.SetDisp(characterListUIData);
        }

        private void AddCostumeOrganizeUIEvent()
        {
            // SetValueIfNotEqual makes mChanged fire only on an actual switch between the modes.
            mCostumeOrganizeUI.mClickedSingleOrganizeButtonUI = () =>
            {
                mIsSelectingSingleOrganize.SetValueIfNotEqual(true);
            };

            mCostumeOrganizeUI.mClickedCommonOrganizeButtonUI = () =>
            {
                mIsSelectingSingleOrganize.SetValueIfNotEqual(false);
            };

            // A mode switch changes SelectedDeckId, so the buttons, the costume panel and the
            // avatar all have to be redrawn from the other deck.
            mIsSelectingSingleOrganize.mChanged = () =>
            {
                mCostumeOrganizeUI.SetIsSelectingSingleOrganize(mIsSelectingSingleOrganize.Value);
                SetCostumeOrganizeUIDisp();
                UpdateAvatarCharId(false);
            };

            // Only records the position; the mChanged handler in AddChangeDataEvent does the
            // refreshing.
            mCostumeOrganizeCharacterListUI.mClicked = positionType =>
            {
                mSelectedPositionType.SetValueIfNotEqual(positionType);
            };

            mCostumeOrganizeUI.mCanClickButtonUI = () => !mIsEnded;

            // Swaps the costume panel for the unit panel and refreshes the unit data from the
            // current deck.
            mCostumeOrganizeUI.mClickedUnitOrganizeButtonUI = () =>
            {
                IdolUtils.ChangeActive(mUnitOrganizeUI, mCostumeOrganizeUI);
                SetUnitOrganizeUIDisp();
            };

            // A long press is allowed only on a filled slot, so OpenCostumeDetailUI gets costume
            // data from this path.
            Func<COSTUME_TYPE, bool> canLongPressFunc = costumeType =>
            {
                var costume = GetCostumeData(costumeType);
                return costume != null;
            };

            mCostumeOrganizeCostumeListUI.mCanLongPress = canLongPressFunc;
            mCostumeOrganizeAccessoryCostumeListUI.mCanLongPress = canLongPressFunc;

            Action<COSTUME_TYPE> longPressedAction = costumeType =>
            {
                OpenCostumeDetailUI(GetCostumeData(costumeType));
            };
            mCostumeOrganizeCostumeListUI.mLongPressed = longPressedAction;
            mCostumeOrganizeAccessoryCostumeListUI.mLongPressed = longPressedAction;

            // Enters accent mode; the next costume click picks the accent instead of opening the
            // list.
            mCostumeOrganizeUI.mClickedChangeAccentButtonUI = () =>
            {
                mIsSelectingAccentCostume.Value = true;
                mAccentFadeUI.Active();
            };

            // A costume click is ignored once the screen is leaving. In normal mode it locks
            // clicks, records the slot and opens the costume list after the slide-out. In accent
            // mode it stores the accent and leaves the mode.
            Action<COSTUME_TYPE> clickedCostumeAction = costumeType =>
            {
                if (mIsEnded) { return; }

                if (!mIsSelectingAccentCostume.Value)
                {
                    mIsEnded = true;
                    mChangingCostumeType = costumeType;

                    mSlideAnimator.StartOut(() =>
                    {
                        // These values are read once the slide-out has finished. The slot type and
                        // the position are copied into locals so that the list callbacks get them
                        // as they were when the list opened.
                        var deckId = SelectedDeckId;

                        var deckList = mDeckList.List;
                        var deck = deckList.FindAtDeckId(deckId);
                        var deckCharList = deck.deck_char_list;
                        var deckCharData = deckCharList.FindAtPositionType(mSelectedPositionType.Value);
                        var costumeList = deckCharData.GetCostumeList();
                        var changingCostumeType = mChangingCostumeType;
                        var selectedPositionType = mSelectedPositionType.Value;

                        uint[] costumeIdList;

                        // Deck 1 (single) offers the selected character's own costumes plus the
                        // accessory costumes of every character in the deck. Deck 2 offers all
                        // non-null costumes across the deck.
                        if (deckId == 1)
                        {
                            var costumeIdListPart1 = deckCharData.GetCostumeList().Select(c => c.CostumeUniqId).ToArray();
                            var costumeIdListPart2 = deckCharList.GetCostumeAllList()
                            .Where(c => CostumeTypeUtils.IsAcc(c.CostumeType))
                            .Select(c => c.CostumeUniqId)
                            .ToArray();
                            var costumeIdListTmp = new List<uint>();
                            costumeIdListTmp.AddRange(costumeIdListPart1);
                            costumeIdListTmp.AddRange(costumeIdListPart2);
                            costumeIdList = costumeIdListTmp.ToArray();
                        }
                        else
                        {
                            costumeIdList = deckCharList.GetCostumeAllList().
                                Where(c => c != null).
                                Select(c => c.CostumeUniqId).ToArray();
                        }

                        // The slot's current costume id, or 0 when the slot is empty. It is passed
                        // to the callbacks as the old id.
                        var costume = costumeList.FindAtCostumeType(costumeType);
                        var costumeUniqId = costume.GetCostumeUniqIdOrDefault(0);

                        var isAccentUI = CostumeTypeUtils.IsAcc(costumeType);

                        // A hair slot passes the character's id as the pattern id; every other
                        // slot passes 0.
                        var isHair = costume != null ? costume.CostumeType == COSTUME_TYPE.HAIR : false;
                        var idolPatternId = isHair ? deckCharData.CharId : 0;

                        // Opens the costume list with the current costume preselected. A choice
                        // calls OnChangedList with the list's first entry, and a removal calls
                        // OnRemoved.
                        CostumeList.CostumeListUIRoot.FindOrInstantiate(
                            gameObject,
                            1,
                            new uint[] { costumeUniqId },
                            costumeIdList,
                            false,
                            costumeType,
                            isAccentUI,
                            ButtonType.DECIDE,
                            CostumeSortType.SIZEOF,
                            costumeIdList,
                            false,
                            true,
                            idolPatternId,
                            true,
                            null,
                            list => OnChangedList(list[0], deckId, changingCostumeType, selectedPositionType, costumeUniqId),
                            () =>
                            {
                                OnRemoved(deckId, changingCostumeType, selectedPositionType, costumeUniqId);
                            },
                            false,
                            true,
                            null,
                            ListBackgroundTextureType.ARCADE,
                            null,
                            false
                        );
                    });

                    return;
                }

                // Accent path: it writes the accent type for this deck and position, moves the
                // highlight and fades the accent overlay out.
                mIsSelectingAccentCostume.Value = false;
                mDeckList.SetAccentCostumeType(SelectedDeckId, costumeType, mSelectedPositionType.Value);
                mCostumeOrganizeCostumeListUI.SetIsAccent(costumeType);
                mAccentFadeUI.Deactive();
            };

            mCostumeOrganizeCostumeListUI.mClicked = clickedCostumeAction;
            mCostumeOrganizeAccessoryCostumeListUI.mClicked = clickedCostumeAction;
        }

        /// <summary>
        /// Writes the chosen costume into the deck and refreshes the panel. The avatar plays the
        /// change effect only when the id actually differs; for example, old 5 and new 5 passes
        /// false.
        /// </summary>
        private void OnChangedList(uint newCostumeUniqId, int deckId, COSTUME_TYPE changingCostumeType, POSITION_TYPE selectedPositionType, uint oldCostumeUniqId)
        {
            mDeckList.SetCostume(deckId, oldCostumeUniqId, newCostumeUniqId, changingCostumeType, selectedPositionType, mIsSelectingSingleOrganize.Value);

            SetCostumeOrganizeUIDisp();
            UpdateAvatarCharId(oldCostumeUniqId != newCostumeUniqId, changingCostumeType);
        }

        /// <summary>
        /// Clears the slot by writing 0 as the new id. The avatar plays the change effect only if
        /// the slot held a costume before, that is, when the old id is not 0.
        /// </summary>
        private void OnRemoved(int deckId, COSTUME_TYPE changingCostumeType, POSITION_TYPE selectedPositionType, uint oldCostumeUniqId)
        {
            mDeckList.SetCostume(deckId, oldCostumeUniqId, 0, mChangingCostumeType, mSelectedPositionType.Value, mIsSelectingSingleOrganize.Value);

            SetCostumeOrganizeUIDisp();
            UpdateAvatarCharId(oldCostumeUniqId != 0, mChangingCostumeType);
        }

        private void AddUnitOrganizeUIEvent()
        {
            // The unit panel's buttons are refused while the screen is leaving.
            mUnitOrganizeUI.mCanClickButtonUI = () => !mIsEnded;

            mUnitOrganizeUI.mClickedCostumeOrganizeButtonUI = () =>
            {
                IdolUtils.ChangeActive(mCostumeOrganizeUI, mUnitOrganizeUI);
                SetCostumeOrganizeUIDisp();
            };

            // Each edit of the name input is stored in mGroupName; Send later checks and sends it.
            mUnitOrganizeUI.mChangedGroupNameInputUI = value => { mGroupName.Value = value; };

            mUnitOrganizeCharacterListUI.mCanClickButtonUI = () => !mIsEnded;

            // The change button remembers the position, opens the dialog and lists the candidates
            // from that position's current member and the full character list.
            mUnitOrganizeCharacterListUI.mClickedChangeButtonUI = positionType =>
            {
                mChangingPositionType = positionType;

                mChangeMemberDialogUI.Open();
                mSubCharacterListUIData = new Costume.UnitOrganize.SubCharacterListUIData(mDeckList.List.GetDeckCharData(SelectedDeckId, positionType), mCharList);
                mSubCharacterListUI.SetDisp(mSubCharacterListUIData);
            };
        }

        private void AddChangeMemberDialogUIEvent()
        {
            // Sub-character clicks are accepted only while the dialog is idle.
            mSubCharacterListUI.mCanClick += () => mChangeMemberDialogUI.IsIdle;

            // The index refers to mSubCharacterListUIData as it was built when the dialog opened.
            // The pick writes the member, refreshes the unit list and the avatar, then closes the
            // dialog.
            mSubCharacterListUI.mClickedWithoutLongPress += index =>
            {
                if (mIsEnded) { return; }

                var charId = mSubCharacterListUIData[index].mCharId;

                mDeckList.SetUnit(SelectedDeckId, charId, mChangingPositionType);
                SetUnitOrganizeUIDisp();
                UpdateAvatarCharId(false);

                mChangeMemberDialogUI.Close();
            };

            mChangeMemberDialogUI.mClickedCloseButtonUI += () =>
            {
                if (mIsEnded) { return; }

                mChangeMemberDialogUI.Close();
            };
        }

        private void AddChangeDataEvent()
        {
            // A position change redraws the costume panel for the new position, moves the list's
            // selection mark and redraws the avatar.
            mSelectedPositionType.mChanged = () =>
            {
                SetCostumeOrganizeUIDisp();
                mCostumeOrganizeCharacterListUI.SetSelectedPositionType(mSelectedPositionType.Value);
                UpdateAvatarCharId(false);
            };
        }

        private void OpenCostumeDetailUI(CostumeDataWithMst costumeDataWithMst)
        {
            // Passes 0 as the id when the costume data holds no costume.
            Common.UI.CostumeDetailDialogManager.OpenFromUniqId(costumeDataWithMst.GetCostumeUniqIdOrDefault(0), true);
        }

        protected override void DoUpdate()
        {
            // The top menu's click handler is reassigned every frame so that menu buttons leave
            // through Preend. DoOnDisable resets it.
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = mContinuation => Preend(mContinuation);

            // The avatar is only active once the slide-in has completed.
            mCharaAvatarController.UpdateActive(mSlideAnimator.IsCompletedIn);
            mCharaAvatarController.Update();
            mCameraController.Update();
        }

        protected override void DoLateUpdate()
        {
            mCharaAvatarController.LateUpdate();

            // The camera runs only after the avatar has reported back and the slide-in has
            // completed.
            if (mCameraController != null)
            {
                mCameraController.SetEnable(mCameraEnabled && mSlideAnimator.IsCompletedIn);
            }
        }

        /// <summary>
        /// Escape leaves the same way as the back button.
        /// </summary>
        protected override void DoOnEscape()
        {
            Preend(() => Common.LevelLoader.LoadArcadeTopUI());
        }

        protected override void DoOnDisable()
        {
            PlayerTopUIRoot.InitClickedAllMenuButtonUI();
        }

        /// <summary>
        /// Redraws the avatar for the selected position and deck. The camera is disabled until one
        /// of the avatar controller's callbacks turns it back on.
        /// </summary>
        private void UpdateAvatarCharId(bool isChangedCostume, COSTUME_TYPE changedCostumeType = COSTUME_TYPE.SIZEOF)
        {
            mCharaAvatarController.SetDisp(mSelectedPositionType.Value, SelectedDeckId, isChangedCostume, changedCostumeType, mDeckList);
            mCameraEnabled = false;
            mCameraController.SetEnable(false);
        }

        /// <summary>
        /// Checks the group name and sends it. onEnded runs only after a successful send; a blank
        /// name shows SYSTEM_016 and a server refusal shows SYSTEM_017.
        /// </summary>
        private void Send(Action onEnded)
        {
            // A refused name (empty, or an NG word) opens its box and leaves the screen as it was,
            // so the user can type a name and leave again.
            Action onRefused = () =>
            {
                mIsStartedPreend = false;
                mIsEnded = false;
                CanEscape = true;
            };
            if (mGroupName.Value.IsNullOrWhiteSpace())
            {
                onRefused();
                UI.MessageBox.MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SYSTEM_016);
                return;
            }
            GroupDataManager.SendSetGroupName(mGroupName.Value, onEnded, () =>
            {
                onRefused();
                UI.MessageBox.MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SYSTEM_017);
            });
        }

        /// <summary>
        /// Only turns escape off.
        /// </summary>
        private void PreEnd()
        {
            CanEscape = false;
        }

        /// <summary>
        /// Does nothing without a loaded deck list. Otherwise it hands the selected deck's avatar
        /// parameters to the arcade live settings, stores the mode and saves the decks.
        /// </summary>
        private void SetSaveData()
        {
            if (mDeckList == null || mDeckList.List == null)
            {
                return;
            }

            var deckList = mDeckList.List;
            var deck = deckList.FindAtDeckId(SelectedDeckId);

            LiveScene.ArcadeModeSettings.AvatarParams = deck.ToCharaAvatarParamList();

            ArcadeDeckListManager.SetIsSingle(mIsSelectingSingleOrganize.Value);
            Common.GameSaveDataManager.SaveArcadeDeckList(ArcadeDeckListManager.DeckList, ArcadeDeckListManager.IsSingle);
        }
    }
}
