/*
 * Runs the costume evolution screen: selecting a base costume, checking that evolution is
 * possible, sending the request and playing the result effect. DoAwake builds the widgets and two
 * slide animators, one for entering and leaving and one for the effect. It also hooks the selected
 * unique ID, so any change re-caches the derived data and redraws the top panel. DoOnEnable queues
 * fade-in, item fetch, a one-time LWF load, content load, slide-in and the tutorial, and only then
 * allows escape. Picking a costume opens the costume list screen, whose callbacks write back into
 * the selection. A successful evolution plays the effect, and mIsEffect blocks all input from the
 * start of Play until the result panel closes.
 */
using Common;
using Common.UI;
using Common.Settings;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UI.MainMenu.CostumeList;
using UI.MessageBox;
using UnityEngine;

namespace UI.MainMenu.Combine.Evolution
{
    public sealed class EvolutionUIRoot : CombineUIRootBase
    {
        private TopUI mTopUI;
        private ResultUI mResultUI;
        private BaseCostumeEffectUI mBaseCostumeEffectUI;
        private WidgetUI mBackButtonUI;

        private Combine_Evolution_Back mBackLWF;
        private Combine_Evolution_Front mFronLWF;
        private Combine_Evolution_Plus_Icon mPlusIconLWF;

        private SlideAnimator mSlideAnimator;
        private SlideAnimator mSlideAnimatorEffect;

        // キャッシュ(他の画面から戻ると消える)
        private readonly Selectable<uint> mSelectedCostumeUniqId = new Selectable<uint>(0u);
        /// <summary>
        /// Unique IDs evolved since the last DoLoadContent, which clears the list;
        /// MoveToCostumeListUI adds them to the IDs passed to the list screen as unable to evolve.
        /// </summary>
        private readonly List<uint> mEvolvedCostumeUniqIdList = new List<uint>();

        // キャッシュ(戻っても残る)
        private IList<CostumeDataWithMst> mCostumeList;
        /// <summary>
        /// These four fields are derived from the selected unique ID by CacheData and are all null
        /// while nothing is selected.
        /// </summary>
        private CostumeDataWithMst mSelectedCostumeData;
        private CostumeEvolutionMst mEvolutionData;
        private CostumeMst mNextCostumeData;
        private IList<ItemData> mNeedItemList;

        /// <summary>
        /// True from the start of Play until the result panel's mClosed fires; every input handler
        /// and DoOnEscape returns early while it is set.
        /// </summary>
        private bool mIsEffect;
        /// <summary>
        /// Set once the three LWF objects finish loading, so later enables skip loading them again.
        /// </summary>
        private bool mIsLoadedLWF;

        /// <summary>
        /// 0 means no costume is selected.
        /// </summary>
        private uint CostumeUniqId { get { return mSelectedCostumeUniqId.Value; } }

        protected override void DoAwake()
        {
            // Normal enter and leave animation: the title slides left and the base slides right.
            mSlideAnimator = new SlideAnimator(gameObject);
            mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
            mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");

            // 演出用スライドアニメーターの設定
            mSlideAnimatorEffect = new SlideAnimator(gameObject);
            mSlideAnimatorEffect.Add(SlideAnimType.UP, "Back/Title");
            mSlideAnimatorEffect.Add(SlideAnimType.LEFT, "Back/Base/EvolutionUI/LeftBase");
            mSlideAnimatorEffect.Add(SlideAnimType.RIGHT, "Back/Base/EvolutionUI/RightBase");
            // The effect animator also moves the player top UI out and back in, so it leaves and
            // returns together with the effect.
            mSlideAnimatorEffect.mStartedOut += () => PlayerTopUIRoot.StartOut();
            mSlideAnimatorEffect.mCompletedIn += () => PlayerTopUIRoot.CompleteIn();


            var back = gameObject.FindGameObjectWithLog("Back");
            var backBase = back.FindGameObjectWithLog("Base");
            var front = gameObject.FindGameObjectWithLog("Front");
            var frontBase = front.FindGameObjectWithLog("Base");
            var middlePanel = frontBase.FindGameObjectWithLog("MiddlePanel");
            var frontPanel = frontBase.FindGameObjectWithLog("FrontPanel");

            // コンポーネント作成
            mTopUI = new TopUI(backBase, "EvolutionUI");
            mResultUI = new ResultUI(middlePanel, "ResultUI/Base");
            // 使用するコスチュームカードの作成(演出用)
            mBaseCostumeEffectUI = new BaseCostumeEffectUI(middlePanel, "EffectCostumeCardUI");
            // 戻るボタン
            mBackButtonUI = new WidgetUI(back, "Title/BackButton");
            mBackLWF = new Combine_Evolution_Back(frontBase, "BackPanel/BackLWF");
            // コスチュームの山
            mFronLWF = new Combine_Evolution_Front(frontPanel, "FrontLWF");
            // +のJumpボタン
            mPlusIconLWF = new Combine_Evolution_Plus_Icon(frontPanel, "PlusIconLWF");

            mBackButtonUI.SetCanClickAndLongPressWhenSync(false);
            mBackButtonUI.mClicked += () =>
            {
                // The back button is ignored during the effect; otherwise Preend plays the
                // slide-out and then calls Back.
                if (mIsEffect)
                {
                    return;
                }
                else
                {
                    Preend(Back);
                }
            };

            AddEvolutionUIEvent();
            // Fires on every selection change, whether it comes from the list screen or from the
            // reset to 0 after an effect; CacheData must run first because SetTopUIDisp reads the
            // fields it fills.
            mSelectedCostumeUniqId.mChanged += () =>
            {
                CacheData();
                SetTopUIDisp();
            };
        }

        protected override void DoOnEnable()
        {
            SoundManager.PlayBgm(BGMType.HOME);
            mSlideAnimator.ReadyIn();

            // 非同期のロードタスクを登録
            var task = new SyncTaskList(null);
            task.AddTask(FadeManager.FadeIn);
            task.AddTask(GameClientProtocol.Prestart);

            // アイテムを受け取る
            task.AddTask(ItemListManager.SendGetItemList);

            // LoadLWF finishes at once after the first load because of mIsLoadedLWF.
            task.AddTask(LoadLWF);
            task.AddFunc(LoadContent);
            // アニメーションによるUI生成
            task.AddTask(mSlideAnimator.StartIn);
            task.AddTask(onEnded =>
                    TutorialDialogUI.Open(TUTORIAL_FLAG.EVOLUTION, onEnded, null));
            // Escape stays unavailable until every step added before this one has been added to
            // the task list and run.
            task.AddFunc(() => CanEscape = true);

            task.Start();
        }

        private void LoadLWF(Action onCompleted)
        {
            // Already loaded, so it reports completion at once without loading again.
            if (mIsLoadedLWF)
            {
                onCompleted.Call();
                return;
            }

            // All three loads are added to one AsyncTaskList, and its completion callback marks
            // the LWFs as loaded before reporting back.
            var task = new AsyncTaskList(() =>
            {
                mIsLoadedLWF = true;
                onCompleted.Call();
            });

            task.AddLoadTask(mBackLWF);
            task.AddLoadTask(mFronLWF);
            task.AddLoadTask(mPlusIconLWF);

            task.Start();
        }

        protected override void DoLoadContent()
        {
            // 合成進化済みのコスチュームユニークIDリストの初期化
            mEvolvedCostumeUniqIdList.Clear();

            // The effect animations stay off screen until Play brings them on.
            mBackLWF.Offscreen();
            mFronLWF.Offscreen();
            mPlusIconLWF.Offscreen();

            // 要素一覧作成
            mCostumeList = CostumeListManager.CostumeList;

            // Routes the player top menu buttons through Preend so the slide-out plays before
            // leaving; DoOnDisable undoes this.
            AddTransitEvent();
            // Re-derives the data from the list that was just fetched; the selected ID itself is
            // not reset here.
            CacheData();
            SetTopUIDisp();
        }

        /// <summary>
        /// 閉じるアニメーションを流してから処理を開始する
        /// </summary>
        /// <param name="onCompleted">閉じるアニメーションを流した後の処理</param>
        private void Preend(Action onCompleted = null)
        {
            // onCompleted may be null, as it is when used as a menu-button handler.
            var task = new SyncTaskList(onCompleted);
            task.AddTask(mSlideAnimator.StartOut);
            task.Start();
        }

        private void AddTransitEvent()
        {
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend;
        }

        private void CacheData()
        {
            // Zero clears every derived field, so the handlers and SetTopUIDisp see nulls instead
            // of data from an old selection.
            if (CostumeUniqId == 0)
            {
                mSelectedCostumeData = null;
                mEvolutionData = null;
                mNextCostumeData = null;
                mNeedItemList = null;
                return;
            }

            // Each lookup feeds the next: costume by unique ID, evolution row by its costume ID,
            // target costume by the row's NextCostumeId, then the row's required items.
            mSelectedCostumeData = mCostumeList.FindAtCostumeUniqId(CostumeUniqId);
            mEvolutionData = CostumeEvolutionTable.Find(mSelectedCostumeData.CostumeId);
            mNextCostumeData = CostumeTable.Find(mEvolutionData.NextCostumeId);
            mNeedItemList = mEvolutionData.GetNeedItemList();
        }

        private void SetTopUIDisp()
        {
            // The cached fields may all be null here; the start button is grayed out whenever
            // CanStartEvolution returns false.
            var data = TopUIData.CreateFromCostumeUniqId(mSelectedCostumeData, mEvolutionData, mNextCostumeData);
            mTopUI.SetDisp(data);
            mTopUI.SetStartCombineButtonUIGrayOut(!CanStartEvolution());
        }

        // 各ボタンに動作を追加する関数
        private void AddEvolutionUIEvent()
        {
            // Every handler below first returns while mIsEffect is set, so no dialog or screen
            // change can interrupt the effect.
            mTopUI.mClickedBeforeBaseCostumeIconUI = () =>
            {
                if (mIsEffect)
                {
                    return;
                }

                MoveToCostumeListUI();
            };

            mTopUI.mLongPressedBeforeBaseCostumeIconUI = () =>
            {
                if (mIsEffect)
                {
                    return;
                }

                CostumeDetailDialogManager.OpenFromUniqId(CostumeUniqId, true, null);
            };

            mTopUI.mLongPressedAfterBaseCostumeIconUI = () =>
            {
                if (mIsEffect)
                {
                    return;
                }

                if (mSelectedCostumeData == null)
                {
                    return;
                }

                // Shows the evolved costume's master data with the current burst skill level, the
                // same level Play carries over to the result's skill detail button.
                CostumeDetailDialogManager.OpenFromMst(mNextCostumeData, mSelectedCostumeData.BurstSkillLevel, null);
            };

            mTopUI.mLongPressedItemIconUI = index =>
            {
                if (mIsEffect)
                {
                    return;
                }

                // The index comes from the top panel and is used directly on mNeedItemList.
                var nowData = mNeedItemList[index];
                ItemDetailDialogManager.OpenFromItemData(nowData, null);
            };

            mTopUI.mClickedSelectButtonUI = () =>
            {
                if (mIsEffect)
                {
                    return;
                }

                MoveToCostumeListUI();
            };

            mTopUI.mClickedStartCombineButtonUI = () =>
            {
                if (mIsEffect)
                {
                    return;
                }

                // The request is sent only after the player confirms; it carries the selected
                // unique ID and the row's LostMoney, and its result goes to
                // OnCompleteSendActionCostumeEvolution.
                Action onSubmited = () => CostumeListManager.SendActionCostumeEvolution(
                    CostumeUniqId, mEvolutionData.LostMoney, OnCompleteSendActionCostumeEvolution);

                MessageBoxManager.OpenOkCancelMessageBox(SYSTEM_DIALOG_ID.COMBINE_007, null, null, onSubmited, null);
            };
        }

        private void OnCompleteSendActionCostumeEvolution(RESULT_CODE resultCode)
        {
            switch (resultCode)
            {
                case RESULT_CODE.SUCCESS:

                    // 合成進化済みのコスチュームユニークIDリストに追加
                    mEvolvedCostumeUniqIdList.Add(mSelectedCostumeData.CostumeUniqId);

                    // アイテムを受け取る
                    ItemListManager.Force();

                    // The effect variant is the count of required entries whose type is not NON;
                    // for example, three real items and two NON entries give 3.
                    Play(mSelectedCostumeData, mNextCostumeData, mNeedItemList.Count(c => c.ItemType != ITEM_TYPE.NON));
                    break;
                // ダイアログ表示
                case RESULT_CODE.ERROR_COSTUME_NOT_FOUND:
                case RESULT_CODE.ERROR_UNDER_FREE_MONEY:
                case RESULT_CODE.ERROR_UNDER_ITEM:

                    // These three codes show a message chosen by the result code; any other code
                    // falls to the generic RPC error below.
                    var message = CombineUISettings.GetEvolutionConfirmationMessage(resultCode);
                    MessageBoxManager.OpenOkMessageBox(message, null, null, null);
                    break;
                // エラーダイアログ表示
                default:

                    ErrorMessageBoxManager.OpenNoHandlingRpc();
                    break;
            }
        }

        private void Play(CostumeDataWithMst baseCostumeData, CostumeMst nextCostumeMst, int needItemCount)
        {
            // Set first, so every handler ignores input until mResultUI.mClosed clears the flag.
            mIsEffect = true;

            // 流れるサウンド(素材によって決定)
            switch (needItemCount)
            {
                // Counts outside 1 to 5, including 0, play no sound effect.
                case 1: SoundManager.PlaySe(SEType.COMBINE_EVOLUTION_1); break;
                case 2: SoundManager.PlaySe(SEType.COMBINE_EVOLUTION_2); break;
                case 3: SoundManager.PlaySe(SEType.COMBINE_EVOLUTION_3); break;
                case 4: SoundManager.PlaySe(SEType.COMBINE_EVOLUTION_4); break;
                case 5: SoundManager.PlaySe(SEType.COMBINE_EVOLUTION_5); break;
            }

            // 進化前のコスチュームデータ
            var beforeCostumeData = new CostumeDataWithMst(baseCostumeData);
            // 進化後の演出で使用するデータを保存
            var nextCostumeId = nextCostumeMst.CostumeId;
            // Values are copied into locals because the lambdas below run after the selection is
            // reset to 0, and that reset makes CacheData null the fields.
            var nextAccentSkillId = nextCostumeMst.AccentSkillId;
            var nextBurstSkillId = nextCostumeMst.BurstSkillId;
            // The burst skill level is carried from the base costume over to the evolved one for
            // the result's skill detail button.
            var nextBurstSkillLevel = baseCostumeData.BurstSkillLevel;
            var rarityType = baseCostumeData.RarityType;

            // Slides the title and both side bases out; the effect animator's mStartedOut also
            // starts the player top UI out.
            mSlideAnimatorEffect.StartOut(null);

            // Uses CostumeUniqId, which is still the selected ID at this point, and not the
            // baseCostumeData argument.
            mBaseCostumeEffectUI.SetDisp(CostumeUniqId);
            mBaseCostumeEffectUI.Play();

            mBackLWF.Onscreen();
            mFronLWF.Onscreen();
            mPlusIconLWF.Onscreen();
            // The item count, zero-filled to two digits, picks the label that both LWFs start
            // from.
            var number = needItemCount.ZeroFill(2);
            mBackLWF.LabelStart(number, false);
            mFronLWF.LabelStart(number, false);

            // 次の1フレーム、UIのレイヤーを調整
            CoroutineUtils.CallWaitForOneFrame(() =>
            {
                // The layer change waits one frame after the LWFs come on screen.
                mFronLWF.SetLayer(22);
                mPlusIconLWF.SetLayer(22);
            });

            mBackLWF.mResultAppear = () =>
            {
                // 空アイコンを元に戻しトップから再選択できるようにする
                mSelectedCostumeUniqId.Value = 0;
                // The reset above triggers mChanged, so the top panel is redrawn empty before the
                // slid-out panels return.
                mSlideAnimatorEffect.CompleteIn();

                var data = new ResultUIData(beforeCostumeData: beforeCostumeData, costumeId: nextCostumeId);
                mResultUI.SetDisp(data);
                mResultUI.Open();
            };

            // Hides the effect card once the icon disappears from the animation.
            mBackLWF.mIconDisappear = () => mBaseCostumeEffectUI.SetActive(false);

            var baseRarityType = rarityType.ToBaseRarityType();
            mBackLWF.mEndEvent = () =>
            {
                // The plus icon starts from the base rarity label only after the back LWF ends.
                mPlusIconLWF.LabelStart(baseRarityType, false);
            };

            // Swaps the result card to the evolved costume when the plus icon changes its icon.
            mPlusIconLWF.mIconChangeEvent = () => mResultUI.SetCostumeCardUIDisp(nextCostumeId);

            mPlusIconLWF.mEndEvent = () =>
            {
                mPlusIconLWF.Offscreen();
                SystemVoiceManager.PlayAtCenterChar(rarityType.ToEvolutionCompleteSystemVoiceType());

                // 結果の戻る or OKボタンのイベントを一時的に上書き
                Action onClicked = () =>
                {
                    // The close and OK handlers clear themselves after closing, so a later result
                    // display starts without them.
                    mResultUI.Close();
                    mResultUI.mClickedCloseButtonUI = null;
                    mResultUI.mClickedOkButtonUI = null;
                };

                mResultUI.mClickedCloseButtonUI = onClicked;
                mResultUI.mClickedOkButtonUI = onClicked;
            };

            // Hides the back and front LWFs as soon as closing begins; the plus icon is already
            // off screen after its own end event.
            mResultUI.mStartedClose = () =>
            {
                mBackLWF.Offscreen();
                mFronLWF.Offscreen();
            };

            mResultUI.mClosed = () =>
            {
                // The effect flag is cleared only once the result has fully closed; then the
                // clear-mission dialog is opened.
                mIsEffect = false;
                ClearMissionListManager.OpenClearDialog(null);
            };

            mResultUI.mClickedAccentSkillDetailButtonUI = () => SkillDetailDialogManager.OpenAccentSkill(nextAccentSkillId, 1, null);
            // Each skill detail button is grayed out when the evolved costume's ID for that skill
            // is 0.
            mResultUI.SetAccentSkillDetailButtonUIGrayOut(nextAccentSkillId == 0);

            mResultUI.mClickedBurstSkillDetailButtonUI = () => SkillDetailDialogManager.OpenBurstSkill(nextBurstSkillId, nextBurstSkillLevel, null);
            mResultUI.SetBurstSkillDetailButtonUIGrayOut(nextBurstSkillId == 0);
        }

        private void MoveToCostumeListUI()
        {
            var task = new SyncTaskList(null);

            // 合成素材にも使用できないコスチュームユニークIDリストを取得する
            task.AddTask(mSlideAnimator.StartOut);
            task.AddTask(CostumeDeckListManager.SendGetCostumeDeckList);
            // Runs after both tasks finish; the excluded IDs combine costumes the list manager
            // reports as unable to evolve with those evolved during this visit.
            task.OnCompleted = () =>
            {
                // 当画面において、進化できないコスチュームは他の画面からも戻ると消えるキャッシュなので
                // デッキに登録中のコスチュームで上書きして他の画面に進む
                var uniqIdList = CostumeListManager.CostumeList.GetCannotEvolutionCostumeUniqIdList().ToList();
                uniqIdList.AddRange(mEvolvedCostumeUniqIdList);

                var deckList = CostumeDeckListManager.DeckList.List;
                var equippingUniqIdList = deckList.GetEquippingCostumeUniqIdList();
                // The deck's equipped costumes go in as a separate list from the excluded IDs.
                var combineNotUniqIdList = equippingUniqIdList;

                // The current ID is passed in an array. The first callback resets the selection to
                // 0, and the second stores the first picked ID. SetValueIfNotEqual skips mChanged
                // when the value is unchanged; otherwise mChanged re-caches and redraws.
                CostumeListUIRoot.FindOrInstantiate(gameObject, 1, new[] { CostumeUniqId }, uniqIdList, true,
                    COSTUME_TYPE.SIZEOF, false, ButtonType.DECIDE,
                    CostumeSortType.SIZEOF, combineNotUniqIdList, true,
                    true, 0, false,
                    () =>
                    {
                        // 未選択状態
                        mSelectedCostumeUniqId.SetValueIfNotEqual(0);
                    },
                    list =>
                    {
                        // ベースコスチュームユニークIDを保存
                        mSelectedCostumeUniqId.SetValueIfNotEqual(list[0]);
                    },
                    null, false, false, null, ListBackgroundTextureType.DEFAULT, null, false);
            };

            task.Start();
        }

        private bool CanStartEvolution()
        {
            // 進化するコスチュームが選択されていない
            if (CostumeUniqId == 0)
            {
                return false;
            }

            // 素材が足りない
            if (!ItemListManager.IsEnoughItemCount(mNeedItemList))
            {
                return false;
            }

            // 所持金が足りない
            if (PlayerDataManager.FreeMoney < mEvolutionData.LostMoney)
            {
                return false;
            }

            // デッキにコスト超しないか？
            if (mNextCostumeData != null)
            {
                // For each i from 1 through 7, the costs in the list from GetCostumeUniqList are
                // summed. If the selected costume is in that list, its cost is swapped for the
                // evolved costume's cost. For example, a total of 50 with the base costing 8 and
                // the target costing 12 gives 54.
                var all = CostumeDeckListManager.DeckList.List;
                if (all != null)
                {
                    for (var i = 1; i <= 7; i++)
                    {
                        var costumeList = all.GetCostumeUniqList(i).ToList();
                        var totalCost = costumeList.GetTotalCost();

                        // 装備中であれば減算と加算の2回計算が必要
                        if (costumeList.Any(c => c.CostumeUniqId == mSelectedCostumeData.CostumeUniqId))
                        {
                            totalCost -= mSelectedCostumeData.Cost;
                            totalCost += mNextCostumeData.Cost;
                        }

                        // A total equal to CostLimit is still allowed; only a total above it
                        // blocks evolution.
                        if (PlayerDataManager.CostLimit < totalCost)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        protected override void DoUpdate()
        {
        }

        // 素材の数を変えて演出確認用
        private void TestPlat(int needItemCount)
        {
            Play(CostumeListManager.CostumeList[0], CostumeTable.Items[0], needItemCount);
        }

        protected override void DoOnDisable()
        {
            // Undoes AddTransitEvent, so the menu buttons no longer route through this screen's
            // Preend.
            PlayerTopUIRoot.InitClickedAllMenuButtonUI();
        }

        protected override void DoOnEscape()
        {
            // Escape is ignored during the effect; otherwise it leaves the same way as the back
            // button.
            if (mIsEffect)
            {
                return;
            }

            Preend(Back);
        }
    }
}
