/*
 * Drives the picture evolution screen: the player picks one owned picture, sees its evolved form,
 * required items and coin cost, confirms, and then watches an animated result. The selection lives
 * in mSelectedPictureUniqId. Each change runs CacheData to resolve the picture, evolution row,
 * next picture and item list, then SetTopUIDisp redraws TopUI and grays out the start button when
 * CanStartEvolution fails. Confirming sends the evolution request, and on success Play chains the
 * back, front and plus-icon animations into ResultUI through event callbacks. mIsEffect stays true
 * from Play until the result window closes, and the input handlers here return early while it is
 * set.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
using SydeRel;
using LordaNia;

namespace UI.MainMenu.Combine.PictureEvolution
{
    public sealed class PictureEvolutionUIRoot : CombineUIRootBase
    {
        TopUI mTopUI;
        ResultUI mResultUI;
        BasePictureEffectUI mBasePictureEffectUI;
        Common.UI.WidgetUI mBackButtonUI;
        Common.Combine_Evolution_Back mBackLWF;
        Common.Combine_Evolution_Front mFronLWF;
        Common.Combine_Evolution_Plus_Icon mPlusIconLWF;
        SlideAnimator mSlideAnimator;
        SlideAnimator mSlideAnimatorEffect;
        /// <summary>
        /// Owned pictures read from PictureListManager in DoLoadContent; CacheData searches this
        /// list by unique id.
        /// </summary>
        IList<LordaNia.PictureDataWithMst> mPictureList;
        /// <summary>
        /// The next four fields are resolved together by CacheData from the selected id and are all
        /// null while nothing is selected; the click handlers and CanStartEvolution read them.
        /// </summary>
        LordaNia.PictureDataWithMst mSelectedPictureData;
        LordaNia.PictureEvolutionMst mEvolutionData;
        LordaNia.PictureMst mNextPictureData;
        IList<LordaNia.ItemData> mNeedItemList;
        /// <summary>
        /// True from the start of Play until ResultUI reports closed; the button handlers and
        /// DoOnEscape ignore input while it is set.
        /// </summary>
        bool mIsEffect = false;
        /// <summary>
        /// Set once the three LWF animations have loaded, so later enables skip loading them again.
        /// </summary>
        bool mIsLoadedLWF = false;

        /// <summary>
        /// Unique id of the base picture, with 0 meaning none; the mChanged handler added in
        /// DoAwake refreshes the cached data and TopUI.
        /// </summary>
        readonly Common.Selectable<uint> mSelectedPictureUniqId = new Common.Selectable<uint>(0);
        /// <summary>
        /// Unique ids evolved since the last DoLoadContent; MoveToPictureListUI adds them to the
        /// unselectable list.
        /// </summary>
        readonly List<uint> mEvolvedPictureUniqIdList = new List<uint>();

        uint PictureUniqId { get { return mSelectedPictureUniqId.Value; } }

        protected override void DoAwake()
        {
            var tabBackUIObject = gameObject.FindGameObjectWithLog("Back");
            var baseUIObject = tabBackUIObject.FindGameObjectWithLog("Base");
            var tabFrontUIObject = gameObject.FindGameObjectWithLog("Front");
            var tabFrontBaseUIObject = tabFrontUIObject.FindGameObjectWithLog("Base");
            var behindUIObject = tabFrontBaseUIObject.FindGameObjectWithLog("BackPanel");
            var resultUIObject = tabFrontBaseUIObject.FindGameObjectWithLog("MiddlePanel");
            var frontUIObject = tabFrontBaseUIObject.FindGameObjectWithLog("FrontPanel");

            tabFrontUIObject.SetActive(true);

            // mSlideAnimator moves the title and base in and out for normal screen transitions.
            mSlideAnimator = new SlideAnimator(gameObject);
            mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
            mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");

            // mSlideAnimatorEffect moves the title and both sides of the evolution panel away
            // while the animation plays; its start-out and complete-in are relayed to
            // PlayerTopUIRoot, which therefore follows the same effect timing.
            mSlideAnimatorEffect = new SlideAnimator(gameObject);
            mSlideAnimatorEffect.Add(SlideAnimType.UP, "Back/Title");
            mSlideAnimatorEffect.Add(SlideAnimType.LEFT, "Back/Base/EvolutionUI/LeftBase");
            mSlideAnimatorEffect.Add(SlideAnimType.RIGHT, "Back/Base/EvolutionUI/RightBase");
            mSlideAnimatorEffect.mStartedOut += () =>
            {
                PlayerTopUIRoot.StartOut();
            };
            mSlideAnimatorEffect.mCompletedIn += () =>
            {
                PlayerTopUIRoot.CompleteIn();
            };

            mTopUI = new TopUI(baseUIObject, "EvolutionUI");
            mResultUI = new ResultUI(resultUIObject, "ResultUI/Base");
            mBasePictureEffectUI = new BasePictureEffectUI(resultUIObject, "EffectPictureCardUI");
            mBackButtonUI = new Common.UI.WidgetUI(tabBackUIObject, "Title/BackButton");
            mBackLWF = new Common.Combine_Evolution_Back(behindUIObject, "BackLWF");
            mFronLWF = new Common.Combine_Evolution_Front(frontUIObject, "FrontLWF");
            mPlusIconLWF = new Common.Combine_Evolution_Plus_Icon(frontUIObject, "PlusIconLWF");

            mBackButtonUI.SetCanClickAndLongPressWhenSync(false);

            // Back is ignored during the evolution animation; otherwise the screen slides out
            // before Back runs.
            mBackButtonUI.mClicked += () =>
            {
                if (mIsEffect)
                {
                    return;
                }

                Preend(() => Back());
            };

            AddEvolutionUIEvent();

            // Subscribed after the UI objects exist, because the handler redraws mTopUI.
            mSelectedPictureUniqId.mChanged += () =>
            {
                CacheData();
                SetTopUIDisp();
            };
        }

        protected override void DoOnEnable()
        {
            Common.SoundManager.PlayBgm(Common.BGMType.HOME);

            mSlideAnimator.ReadyIn();

            // Queued in this order: fade in, Prestart, the item list fetch and LWF loading all
            // come before LoadContent, whose SetTopUIDisp checks item counts through
            // CanStartEvolution. Escape is enabled only after the slide-in and the evolution
            // tutorial dialog.
            var taskList = new SyncTaskList();
            taskList.AddTask(FadeManager.FadeIn);
            taskList.AddTask(LordaNia.GameClientProtocol.Prestart);
            taskList.AddTask(LordaNia.ItemListManager.SendGetItemList);
            taskList.AddTask(LoadLWF);
            taskList.AddFunc(LoadContent);
            taskList.AddTask(mSlideAnimator.StartIn);
            taskList.AddTask((onEnded) => Common.UI.TutorialDialogUI.Open(TUTORIAL_FLAG.EVOLUTION, onEnded));
            taskList.AddFunc(() => CanEscape = true);
            taskList.Start();
        }

        void LoadLWF(System.Action onCompleted)
        {
            // The three animations load once per instance; later enables complete immediately.
            if (mIsLoadedLWF)
            {
                onCompleted.Call();    
                return;
            }

            // The flag is set only in the completion callback, after the load tasks report
            // completion.
            var taskList = new AsyncTaskList(() =>
            {
                mIsLoadedLWF = true;
                onCompleted.Call();
            });

            taskList.AddLoadTask(mBackLWF);
            taskList.AddLoadTask(mFronLWF);
            taskList.AddLoadTask(mPlusIconLWF);

            taskList.Start();
        }

        protected override void DoLoadContent()
        {
            // Runs on each enable: the evolved list restarts empty and the animations stay hidden
            // until Play shows them. mSelectedPictureUniqId is not reset, so a kept selection is
            // resolved again against the freshly read picture list.
            mEvolvedPictureUniqIdList.Clear();
            mBackLWF.Offscreen();
            mFronLWF.Offscreen();
            mPlusIconLWF.Offscreen();
            mPictureList = LordaNia.PictureListManager.PictureList;
            // Menu buttons on the top bar now run Preend first; DoOnDisable undoes this.
            AddTransitEvent();
            CacheData();
            SetTopUIDisp();
        }

        /// <summary>
        /// 閉じるアニメーションを流してから処理を開始する
        /// </summary>
        /// <param name="onCompleted">閉じるアニメーションを流した後の処理</param>
        private void Preend(System.Action onCompleted = null)
        {
            // onCompleted may be null, as it is when used as a menu-button handler.
            var task = new SyncTaskList(onCompleted);
            // onCompleted is handed to the task list as its completion action, so the following
            // navigation happens only after the slide-out task.
            task.AddTask(mSlideAnimator.StartOut);
            task.Start();
        }

        void AddTransitEvent()
        {
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend;
        }

        void CacheData()
        {
            // With no selection every cached value is cleared, and TopUIData turns that into an
            // empty preview.
            if (PictureUniqId == 0)
            {
                mSelectedPictureData = null;
                mEvolutionData = null;
                mNextPictureData = null;
                mNeedItemList = null;
                return;
            }

            // Each lookup feeds the next: the unique id gives the owned picture, its PictureId
            // gives the evolution row, that row's NextPictureId gives the evolved master, and the
            // row also gives the required items.
            mSelectedPictureData = mPictureList.FindAtPictureUniqId(PictureUniqId);
            mEvolutionData = LordaNia.PictureEvolutionTable.Find(mSelectedPictureData.PictureId);
            mNextPictureData = LordaNia.PictureTable.Find(mEvolutionData.NextPictureId);
            mNeedItemList = mEvolutionData.GetNeedItemList();
        }

        void SetTopUIDisp()
        {
            // Also runs with null data when nothing is selected; the start button is grayed out
            // unless every CanStartEvolution check passes.
            var data = TopUIData.CreateFromPictureUniqId(mSelectedPictureData, mEvolutionData, mNextPictureData);
            mTopUI.SetDisp(data);
            mTopUI.SetStartCombineButtonUIGrayOut(!CanStartEvolution());
        }

        void AddEvolutionUIEvent()
        {
            // Tapping the current base icon opens the picture list, the same as the select button.
            mTopUI.mClickedBeforeBasePictureIconUI = () =>
            {
                if (mIsEffect)
                {
                    return;
                }
                MoveToPictureListUI();
            };

            // Shows the details of the selected owned picture by its unique id.
            mTopUI.mLongPressedBeforeBasePictureIconUI = () =>
            {
                if (mIsEffect)
                {
                    return;
                }
                Common.UI.PictureDetailDialogManager.OpenFromUniqId(PictureUniqId, true);
            };

            // Shows the evolved master with the base's skill level; returns when nothing is
            // selected, because mNextPictureData is then null.
            mTopUI.mLongPressedAfterBasePictureIconUI = () =>
            {
                if (mIsEffect)
                {
                    return;
                }

                if (mSelectedPictureData == null)
                {
                    return;
                }

                Common.UI.PictureDetailDialogManager.OpenFromMst(mNextPictureData, mSelectedPictureData.SkillLevel);
            };

            // index points into mNeedItemList, in the same order in which TopUIData built the
            // icons from GetNeedItemList.
            mTopUI.mLongPressedItemIconUI = (index) =>
            {
                if (mIsEffect)
                {
                    return;
                }

                var item = mNeedItemList[index];
                Common.UI.ItemDetailDialogManager.OpenFromItemData(item);
            };

            mTopUI.mClickedSelectButtonUI = () =>
            {
                if(mIsEffect)
                {
                    return;
                }

                MoveToPictureListUI();
            };

            mTopUI.mClickedStartCombineButtonUI = () =>
            {
                if (mIsEffect)
                {
                    return;
                }

                //合成開始

                System.Action okAction = () =>
                {
                    LordaNia.PictureListManager.SendActionPictureEvolution(
                        PictureUniqId
                        , mEvolutionData.LostMoney
                        , OnCompleteSendActionPictureEvolution
                    );
                };

                UI.MessageBox.MessageBoxManager.OpenOkCancelMessageBox(LordaNia.SYSTEM_DIALOG_ID.COMBINE_007
                    , null
                    , null
                    , okAction
                    , null
                );
            };
        }

        void OnCompleteSendActionPictureEvolution(RESULT_CODE resultCode)
        {
            switch (resultCode)
            {
                case RESULT_CODE.SUCCESS:
                    // On success the base id is recorded so it can't be picked again during this
                    // visit, ItemListManager.Force is called, and Play gets the count of required
                    // items whose type is not NON; for example, slots typed A, B, NON give 2.
                    mEvolvedPictureUniqIdList.Add(mSelectedPictureData.PictureUniqId);
                    LordaNia.ItemListManager.Force();
                    Play(mSelectedPictureData, mNextPictureData, mNeedItemList.Count(c => c.ItemType != ITEM_TYPE.NON));
                    break;
                // Too little coin or too few items shows a message chosen by the result code; any
                // other code goes to the generic RPC error box.
                case RESULT_CODE.ERROR_UNDER_FREE_MONEY:
                case RESULT_CODE.ERROR_UNDER_ITEM:
                    {
                        var message = Common.Settings.CombineUISettings.GetEvolutionConfirmationMessage(resultCode);
                        UI.MessageBox.MessageBoxManager.OpenOkMessageBox(message);
                    }
                    break;
                default:
                    UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
                    break;
            }
        }

        void Play(LordaNia.PictureDataWithMst basePictureData, LordaNia.PictureMst nextPictureMst, int needItemCount)
        {
            //演出 Start
            mIsEffect = true;

            // The sound effect matches a material count from 1 to 5; any other count plays none.
            switch (needItemCount)
            {
                case 1:
                    Common.SoundManager.PlaySe(Common.SEType.COMBINE_EVOLUTION_1);
                    break;

                case 2:
                    Common.SoundManager.PlaySe(Common.SEType.COMBINE_EVOLUTION_2);
                    break;

                case 3:
                    Common.SoundManager.PlaySe(Common.SEType.COMBINE_EVOLUTION_3);
                    break;

                case 4:
                    Common.SoundManager.PlaySe(Common.SEType.COMBINE_EVOLUTION_4);
                    break;

                case 5:
                    Common.SoundManager.PlaySe(Common.SEType.COMBINE_EVOLUTION_5);
                    break;
            }

            //ベース
            var beforePictureData = new LordaNia.PictureDataWithMst(basePictureData);
            var nextPictureId = nextPictureMst.PictureId;
            var nextAccentSkillId = nextPictureMst.AccentSkillId;
            var nextBurstSkillId = nextPictureMst.BurstSkillId;
            var nextSkillLevel = basePictureData.SkillLevel;//進化はレベルを引き継ぐ

            //レアリティ
            var rarityType = basePictureData.RarityType;
            var baseRarityType = rarityType.ToBaseRarityType();

            //必要素材の数
            var itemCountText = needItemCount.ZeroFill(2);
            
            // Slides the screen parts away without a callback and shows the effect card for the
            // selected picture.
            mSlideAnimatorEffect.StartOut(null);
            mBasePictureEffectUI.SetDisp(PictureUniqId);
            mBasePictureEffectUI.Play();

            //LWFマネージャ

            mBackLWF.Onscreen();
            mFronLWF.Onscreen();
            mPlusIconLWF.Onscreen();

            mBackLWF.LabelStart(itemCountText);//素材の数
            mFronLWF.LabelStart(itemCountText);//素材の数

            Common.CoroutineUtils.CallWaitForOneFrame(() =>
            {
                //FrontをBackより全面に

                mFronLWF.SetLayer(22);
                mPlusIconLWF.SetLayer(22);
            });

            // When the back animation reaches the result, the selection is reset to 0, which
            // redraws TopUI empty. The effect slider then completes in, and the result window
            // opens with the pre-evolution card and the evolved name, rarity and skill.
            mBackLWF.mResultAppear = () =>
            {
                mSelectedPictureUniqId.Value = 0;

                mSlideAnimatorEffect.CompleteIn();

                var resultData = new ResultUIData(beforePictureData, nextPictureId);
                mResultUI.SetDisp(resultData);
                mResultUI.Open();
            };

            mBackLWF.mIconDisappear = () =>
            {
                mBasePictureEffectUI.SetActive(false);
            };

            // The plus-icon animation starts only after the back animation ends, labeled with the
            // base rarity from ToBaseRarityType, while the closing voice uses the full rarity.
            mBackLWF.mEndEvent = () =>
            {
                mPlusIconLWF.LabelStart(baseRarityType);//ベースのレアリティ
            };

            // Midway through the plus icon, the result card switches from the base picture to the
            // evolved one.
            mPlusIconLWF.mIconChangeEvent = () =>
            {
                mResultUI.SetPictureCardUIDisp(nextPictureId);
            };

            //演出 End
            mPlusIconLWF.mEndEvent = () =>
            {
                // Close and OK are wired only here, at the end of the last animation; closeAction
                // clears both again after closing, so each Play wires them afresh.
                mPlusIconLWF.Offscreen();

                //ゲットボイス
                var systemVoiceTypeType = rarityType.ToEvolutionCompleteSystemVoiceType();
                Common.SystemVoiceManager.PlayAtCenterChar(systemVoiceTypeType);

                System.Action closeAction = () =>
                {
                    mResultUI.Close();
                    mResultUI.mClickedCloseButtonUI = null;
                    mResultUI.mClickedOkButtonUI = null;
                };

                mResultUI.mClickedCloseButtonUI = closeAction;
                mResultUI.mClickedOkButtonUI = closeAction;
            };

            // Closing begins by hiding the back and front animations; input reopens and the
            // mission clear dialog opens only once the window has fully closed.
            mResultUI.mStartedClose = () =>
            {
                mBackLWF.Offscreen();
                mFronLWF.Offscreen();
            };

            mResultUI.mClosed = () =>
            {
                mIsEffect = false;
                ClearMissionListManager.OpenClearDialog();
            };

            mResultUI.mClickedSkillDetailButtonUI = () =>
            {
                // A nonzero accent id selects the accent skill; otherwise the burst id is used.
                // The button is grayed out when both ids are 0.
                bool isAccentSkill = nextAccentSkillId != 0;
                Common.UI.SkillDetailDialogManager.OpenAccentOrBurstSkill(isAccentSkill, isAccentSkill ? nextAccentSkillId : nextBurstSkillId, nextSkillLevel);
            };

            //全て灰色
            bool isGrayOut = nextAccentSkillId == 0 && nextBurstSkillId == 0;
            mResultUI.SetSkillDetailButtonUIGrayOut(isGrayOut);
        }

        void MoveToPictureListUI()
        {
            // The screen slides out and the costume deck list is fetched before the picture list
            // opens.
            var taskList = new SyncTaskList();
            taskList.AddTask(mSlideAnimator.StartOut);
            taskList.AddTask(LordaNia.CostumeDeckListManager.SendGetCostumeDeckList);

            taskList.OnCompleted = () =>
            {
                //進化前の素材にはしない
                var unselectablePictureUniqIdList = LordaNia.PictureDataExtensions.GetCannotEvolutionPictureUniqIdList(LordaNia.PictureListManager.PictureList).ToList();
                unselectablePictureUniqIdList.AddRange(mEvolvedPictureUniqIdList);//進化済みのピクチャも素材にはしない

                //ピクチャデッキに装備しているピクチャは素材にはしない
                var pictureDeckIconUIDataList = LordaNia.PictureDeckListManager.GetEquippingPictureUniqIdList(LordaNia.PictureDeckListManager.List);

                // The current selection, possibly 0, is passed as the preselected id.
                var selectedPictureIdList = new uint[] { PictureUniqId };

                // The first callback sets the selection to 0 and the second takes the first
                // returned id; both go through SetValueIfNotEqual, and a change fires the refresh
                // wired in DoAwake.
                UI.MainMenu.PictureList.PictureListUIRoot.FindOrInstantiate(
                    gameObject
                    , 1
                    , selectedPictureIdList
                    , unselectablePictureUniqIdList
                    , true
                    , COSTUME_TYPE.SIZEOF
                    , false
                    , ButtonType.DECIDE
                    , LordaNia.PictureSortType.SIZEOF
                    , pictureDeckIconUIDataList
                    , true
                    , true
                    , 0
                    , () =>
                    {
                        mSelectedPictureUniqId.SetValueIfNotEqual(0);
                    }
                    , list =>
                    {
                        mSelectedPictureUniqId.SetValueIfNotEqual(list[0]);
                    }
                );
            };

            taskList.Start();
        }

        bool CanStartEvolution()
        {
            // The checks run in this order so that the null item list and evolution row are never
            // read when nothing is selected; for example, FreeMoney 900 against LostMoney 1000
            // returns false.
            if (PictureUniqId == 0)
            {
                return false;
            }

            if (!LordaNia.ItemListManager.IsEnoughItemCount(mNeedItemList))
            {
                return false;
            }

            if (LordaNia.PlayerDataManager.FreeMoney < mEvolutionData.LostMoney)
            {
                return false;
            }

            return true;
        }

        protected override void DoUpdate()
        {
        }

        void TestPlat(int needItemCount)
        {
            Play(LordaNia.PictureListManager.PictureList[0], LordaNia.PictureTable.Items[0], needItemCount);
        }

        protected override void DoOnDisable()
        {
            // Restores the top bar menu buttons that AddTransitEvent replaced.
            PlayerTopUIRoot.InitClickedAllMenuButtonUI();
        }

        protected override void DoOnEscape()
        {
            // Escape is ignored during the animation; otherwise it slides out and then goes back,
            // like the back button.
            if (mIsEffect)
            {
                return;
            }

            Preend(Back);
        }
    }
}
