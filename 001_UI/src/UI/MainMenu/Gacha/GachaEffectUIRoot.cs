/*
 * Plays the gacha result presentation and then reveals the drawn items one grid slot at a time. On
 * enable, the stone-dropping GachaEffect plays while, one frame later, up to fifteen icon slots
 * are cloned into the few-item or many-item grid, each with an asynchronously loaded
 * Gacha_Icon_Effect. When the stone effect ends, the first slot's effect starts, and each slot's
 * end event then starts the next slot, turns the page after every fifteenth result, or opens the
 * OK/Retry buttons after the last result. Tapping the fade layer or a locked icon reveals the
 * whole current page at once. OK fades out and runs mOnComplete, and Retry hands the chosen order
 * to mData.RetryGachaAct.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;
using NGUILibrary;

namespace UI.MainMenu.Gacha {
    /// <summary>
    /// ガチャ演出UIのルートのクラスです
    /// </summary>
    public sealed class GachaEffectUIRoot : GachaUIRootBase {
        /// <summary>
        /// Read throughout without null checks; its Gacha10ResultUIData.Datas drives the grid
        /// choice, the paging and the reveal order.
        /// </summary>
        public GachaEffectUIData mData;
        /// <summary>
        /// Invoked by LoadResult after the fade-out and then cleared, so a second LoadResult does
        /// not call it again.
        /// </summary>
        public Action mOnComplete;
        [SerializeField]
        int mGachaMstId = 2;//デバック用ガチャID
        [SerializeField]
        int mGachaAnotherMstId = 3;//デバック用ガチャID
        public bool mIsGetEffectDebug = false;	//演出自体を見なくなるかどうか

        GameObject mIconOrigin;//アイコンの原本です
        GachaEffect mGetProduction;//大量の石を排出する演出を管理します
        /// <summary>
        /// Slot i of mLwfList pairs with slot i of mIconList; both hold at most UI_GRID_ITEM_MAX
        /// entries and are reused for every page.
        /// </summary>
        List<Gacha_Icon_Effect> mLwfList;
        List<ComplexIconWithNew> mIconList;//十連アイコン達

        /// <summary>
        /// Zero-based. mPageMax is the index of the last page, not a page count: 20 results give
        /// pages 0 and 1, so mPageMax is 1.
        /// </summary>
        int mPageIndex;//今見ているページ場号
        int mPageMax;//ページの最大値
        /// <summary>
        /// Gates the OK and Retry buttons and the icons' detail dialog; while it is false, an icon
        /// tap skips the reveal instead.
        /// </summary>
        bool mCanClick;

        NullableWidgetUI mFrontFade;
		//タッチで演出を飛ばせるかどうか
        bool mCanEffectSkip;
        /// <summary>
        /// An extra gate for the few-item buttons only. It is cleared when one of them is pressed,
        /// and set again when the retry dialog closes or when the last result's events are set up.
        /// </summary>
        bool mCanFewButtonClick;
        /// <summary>
        /// Result counts above this use the many-item grid and buttons; counts of ten or fewer use
        /// the few-item ones.
        /// </summary>
        const int UI_CHANGED_VALUE = 10;
        /// <summary>
        /// The number of icons per page, and also the number of slots created; results are shown in
        /// pages of this size.
        /// </summary>
        const int UI_GRID_ITEM_MAX = 15;

        [SerializeField]
        GachaEffect.EffectType mGetEffectType;              //確認用 *実行時しか見えません

         UIGrid mFewIconUIGrid;                             //10枚までの演出画面時UIのgridです
         GameObject mFewIconUIButtons;                      //10枚までの演出画面時UIのボタン類です
         WindowOpenCloseBehaviour mFewIconUIButtonOpener;   //演出画面時UIのボタン類のWindowOpenCloseBehaviourです
         PointLabel mFewIconUIGetTicketCount;               //演出画面時のラベルです

         UIGrid mManyIconUIGrid;                            //11枚以上の演出画面時UIのgridです
         GameObject mManyIconUIButtons;                     //11枚以上の演出画面時UIのボタン類です
         WindowOpenCloseBehaviour mManyIconUIButtonOpener;  //演出画面時UIのボタン類のWindowOpenCloseBehaviourです
         PointLabel mManyIconUIGetTicketCount;              //演出画面時のラベルです

         WidgetUI mLeftArrowButton;
         WidgetUI mRightArrowButton;

        /// <summary>
        /// Resolves every child object once and wires the button, arrow and dialog callbacks; the
        /// end of the GachaEffect calls StartResultProduction.
        /// </summary>
        protected override void DoAwake() {
            mGetProduction = new GachaEffect(gameObject, StartGetProduction);
            mGetProduction.SetEndEvent(StartResultProduction);
            mLwfList = new List<Gacha_Icon_Effect>();

            mIconList = new List<ComplexIconWithNew>();

            //アクション系の初期化
            var checkRetryDialog = new CheckRetryDialogUI(gameObject, "Front/CheckRetryDialog");

            mFewIconUIGrid = gameObject.FindComponentWithLog<UIGrid>("Front/FewIconGrid");
            mFewIconUIButtons = gameObject.FindGameObjectWithLog("Front/FewIconButtons");
            mFewIconUIButtonOpener = mFewIconUIButtons.GetComponentWithLog<WindowOpenCloseBehaviour>();
            mFewIconUIGetTicketCount = new PointLabel(mFewIconUIButtons, "GetTicketCount");
            var fewIconOkButton = new LabelButtonUI(mFewIconUIButtons, "OkButton");
            var fewIconRetryButton = new LabelButtonUI(mFewIconUIButtons, "RetryButton");

            // Repositions the ticket label on every update while the button panel animates open.
            mFewIconUIButtonOpener.mOpenUpdate += (float value) => {
                mFewIconUIGetTicketCount.Reposition();
            };

            mManyIconUIGrid = gameObject.FindComponentWithLog<UIGrid>("Front/ManyIconGrid");
            mManyIconUIButtons = gameObject.FindGameObjectWithLog("Front/ManyIconButtons");
            mManyIconUIButtonOpener = mManyIconUIButtons.GetComponentWithLog<WindowOpenCloseBehaviour>();
            mManyIconUIGetTicketCount = new PointLabel(mManyIconUIButtons, "GetTicketCount");
            var manyIconOkButton = new LabelButtonUI(mManyIconUIButtons, "OkButton");
            var manyIconRetryButton = new LabelButtonUI(mManyIconUIButtons, "RetryButton");

            mManyIconUIButtonOpener.mOpenUpdate += (float value) => {
                mManyIconUIGetTicketCount.Reposition();
            };

            mFrontFade = new NullableWidgetUI(gameObject, "Front/Fade");
            mLeftArrowButton = new WidgetUI(gameObject, "Front/ArrowLeft");
            mRightArrowButton = new WidgetUI(gameObject, "Front/ArrowRight");
            mIconOrigin = gameObject.FindGameObjectWithLog("Front/ResultObject");
            mIconOrigin.SetActive(false);

            // Runs LoadResult, then locks the few-item buttons so a second tap cannot start
            // another fade-out.
            fewIconOkButton.mClicked += () => {
                LoadResult();

                mCanFewButtonClick = false;
            };
            manyIconOkButton.mClicked += () => {
                LoadResult();
            };

            fewIconOkButton.mCanClick += () => mCanClick && mCanFewButtonClick;
            manyIconOkButton.mCanClick += () => mCanClick;
            fewIconRetryButton.mCanClick += () => mCanClick && mCanFewButtonClick;
            manyIconRetryButton.mCanClick += () => mCanClick;
            fewIconRetryButton.mClicked += () => {
                checkRetryDialog.Open(mData.UseMst, mData.AnotherMst);

                mCanFewButtonClick = false;
            };
            manyIconRetryButton.mClicked += () => {
                checkRetryDialog.Open(mData.UseMst, mData.AnotherMst);
            };
            // A failed retry leaves through the same fade-out path as OK.
            checkRetryDialog.mClosedFromGachaFailed += () => {
                LoadResult();
            };
            // Locks input, then the retry callback deactivates this object, which runs DoOnDisable
            // and tears down the slots.
            checkRetryDialog.mClosedFromGachaButton += (selectMst) => {
                mCanClick = false;

                mData.RetryGachaAct.Call<GachaOrderDataWithMst, Action>(selectMst, () => {

                    gameObject.SetActive(false);
                });
            };
            checkRetryDialog.mClosedCommon += () => {
                mCanFewButtonClick = true;
            };

            mLeftArrowButton.SetActive(false);
            // SetPageIndex clamps the page, so icons are redrawn only when the index really moved;
            // the arrows are always refreshed.
            mLeftArrowButton.mClicked += () => {
                var oldPageIndex = mPageIndex;
                SetPageIndex(mPageIndex - 1);
                if (oldPageIndex != mPageIndex) {
                    ShowIcons();
                }
                ShowArrow();
            };

            mRightArrowButton.SetActive(false);
            mRightArrowButton.mClicked += () => {
                var oldPageIndex = mPageIndex;
                SetPageIndex(mPageIndex + 1);
                if (oldPageIndex != mPageIndex) {
                    ShowIcons();
                }
                ShowArrow();
            };

            // The fade layer is active only after the stone effect, and a tap skips only while
            // mCanEffectSkip is set.
            mFrontFade.mClicked += () => {
                if (mCanEffectSkip) {
                    StartResultProductionAll();
                }
            };
        }

        protected override void DoStart() {
        }

        /// <summary>
        /// Each activation restarts the whole presentation from the current mData.
        /// </summary>
        protected override void DoOnEnable() {
            StartGetProduction();
            FadeManager.FadeIn(null);
        }

        protected override void DoUpdate() {
            // A click once slots exist stops every chance sound and ends the stone effect early
            // through OnEnd.
            if (Input.GetMouseButtonDown(0) && mLwfList.IsNotNullOrEmpty()) {
				SoundManager.StopSeAtType(SEType.GACHA_CHANCE_0001);
				SoundManager.StopSeAtType(SEType.GACHA_CHANCE_0002);
				SoundManager.StopSeAtType(SEType.GACHA_CHANCE_0003);
				SoundManager.StopSeAtType(SEType.GACHA_CHANCE_0004);
				SoundManager.StopSeAtType(SEType.GACHA_CHANCE_0005);
				SoundManager.StopSeAtType(SEType.GACHA_CHANCE_0006);
				SoundManager.StopSeAtType(SEType.GACHA_CHANCE_0007);
                mGetProduction.OnEnd();
            }
        }

        /// <summary>
        /// Destroys the slots and collapses the buttons, so the next enable rebuilds from empty
        /// lists.
        /// </summary>
        protected override void DoOnDisable() {
            DestroyLwf();
            CloseButtons();
        }

        /// <summary>
        /// Loads the master tables, then fills in orders from the serialized ids when mData exists
        /// but has no UseMst.
        /// </summary>
        void DebugAwake() {
            LordaNia.GameMstTableLoader.Load(null);
            LordaNia.GachaOrderTable.Load();
            LordaNia.GachaLineupTable.Load();
            LordaNia.GachaDiscountTable.Load();
            if (mData != null && mData.UseMst == null) {
                mData.UseMst = new GachaOrderDataWithMst(mGachaMstId);
                if (GachaOrderTable.Find(mGachaAnotherMstId) != null) {
                    mData.AnotherMst = new GachaOrderDataWithMst(mGachaAnotherMstId);
                }
            }
        }

        void LoadResult() {
            // Back and mOnComplete run only after the fade-out has finished.
            FadeManager.FadeOut(() => {
                Back();
                mOnComplete.Call();
                mOnComplete = null;
            });
        }

        /// <summary>
        /// Recomputes mPageMax from the current result count on every call, then clamps. For 15
        /// results: 15/15 = 1, remainder 0 gives 0, so there is a single page. For 31 results: 2,
        /// remainder 1 keeps mPageMax at 2, and a request for page 3 becomes 2.
        /// </summary>
        void SetPageIndex(int index) {
            var datasLength = mData.Gacha10ResultUIData.Datas.Length;
            mPageMax = datasLength / UI_GRID_ITEM_MAX;
            mPageMax += datasLength % UI_GRID_ITEM_MAX == 0 ? -1 : 0;
            mPageIndex = Mathf.Clamp(index, 0, mPageMax);
        }

        //ガチャを開始させます
        void StartGetProduction() {
            if (mGetProduction == null) {
                return;
            }

            // Slot creation is deferred one frame and runs while the stone effect plays. mLwfList
            // stays empty until the loads finish, so DoUpdate's click handling does nothing before
            // then.
            CoroutineUtils.CallWaitForOneFrame(CreateLwf);

            // Hides the player top UI and the tap-to-skip fade while the stone effect plays;
            // StartResultProduction shows both again.
            PlayerTopUIRoot.SetIsDiactiveForce(true);
            mFrontFade.SetActive(false);

            mGetProduction.Play(mData.Gacha10ResultUIData, mData.UseMst);
        }

        //石を排出する演出が終わった際に一回呼ばれます
        void StartResultProduction() {
            PlayerTopUIRoot.SetIsDiactiveForce(false);
            mFrontFade.SetActive(true);
            mCanEffectSkip = true;
            // Relies on at least one result and one loaded slot being present when the stone
            // effect ends.
            StartLwf(mData.Gacha10ResultUIData.Datas[0], mLwfList[0]);
            // The ticket label appears only when RewardICTicket is positive. Both layouts are set
            // up so that whichever panel opens is ready.
            mFewIconUIGetTicketCount.SetActive(0 < mData.Gacha10ResultUIData.RewardICTicket);
            mManyIconUIGetTicketCount.SetActive(0 < mData.Gacha10ResultUIData.RewardICTicket);
            mFewIconUIGetTicketCount.Setup("", "icon_ic_ticket", SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.GACHA_014, mData.Gacha10ResultUIData.RewardICTicket));
            mManyIconUIGetTicketCount.Setup("", "icon_ic_ticket", SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.GACHA_014, mData.Gacha10ResultUIData.RewardICTicket));
        }

        //石を排出する演出をすべて飛ばす時に呼ばれます
        void StartResultProductionAll() {
            // Skip is disabled first, so another tap during the skip does not start it again.
            mCanEffectSkip = false;

            var resultDatas = mData.Gacha10ResultUIData.Datas.Pager(mPageIndex, UI_GRID_ITEM_MAX).ToArray();
            var count = mData.Gacha10ResultUIData.Datas.Length;

            resultDatas.ForEach((data, index) => {
                var websiteIndex = mPageIndex * UI_GRID_ITEM_MAX + index;
                var trueAddIndex = websiteIndex + 1;
                var lwfTemp = mLwfList[index];
                // Every slot on the page is started directly here. Clearing the end event stops an
                // already running effect from starting the next slot through the sequential chain.
                lwfTemp.mEndEvent = null;

                // Only inactive slots are started, so a slot that is mid-animation is not
                // restarted.
                if (!lwfTemp.IsActive) {
                    StartLwf(mData.Gacha10ResultUIData.Datas[websiteIndex], mLwfList[index]);
                }

                //次のページに
                if (UI_GRID_ITEM_MAX <= trueAddIndex && trueAddIndex % UI_GRID_ITEM_MAX == 0) {
                    lwfTemp.mEndEvent = () => {
                        SetPageIndex(mPageIndex + 1);
                        mIconList.ForEach((icon) => {
                            icon.SetActive(false);
                        });
                        mLwfList.ForEach((lwfTemp2) => {
                            lwfTemp2.SetActive(false);
                        });
                        SetupIconEvent();
                        StartResultProductionAll();
                    };
                }

                //終了（ボタン出す）
                if (count <= trueAddIndex) {
                    mCanClick = true;
                    lwfTemp.mEndEvent = () => {
                        OpenButtons();
                    };
                }
            });
        }

        /// <summary>
        /// Chooses the grid by result count: 12 results use the many-item grid with 12 slots, and
        /// 40 results use the many-item grid with 15 slots reused across pages.
        /// </summary>
        void CreateLwf() {
            mCanEffectSkip = false;
            var asyncTask = new AsyncTaskList(null);
            mCanClick = false;
            var count = mData.Gacha10ResultUIData.Datas.Length;
            var uiGrid = UI_CHANGED_VALUE < count ? mManyIconUIGrid : mFewIconUIGrid;
            var createCount = count < UI_GRID_ITEM_MAX ? count : UI_GRID_ITEM_MAX;

            // The origin is active only while it is being cloned, and is hidden again afterwards.
            mIconOrigin.SetActive(true);

            createCount.Times((index) => {
                var iconObj = uiGrid.AddChild(mIconOrigin);
                var lwfObj = iconObj.FindGameObjectWithLog("IconEffect");
                var icon = new ComplexIconWithNew(iconObj, "ComplexIcon");

                // A lone result is drawn at double scale.
                if (createCount == 1) {
                    iconObj.SetLocalScale(new Vector2(2, 2));
                }

                iconObj.SetActive(true);
                // Each effect loads asynchronously. Only once it has loaded is the slot hidden,
                // given its click rules and added to both lists; onEnd then reports completion to
                // the task list.
                asyncTask.AddTask((onEnd) => {
                    Gacha_Icon_Effect.Load(lwfObj, (gachaIconEffect) => {
                        gachaIconEffect.SetActive(false);
                        icon.mCanClick += () => mCanClick;
                        icon.mCanNotClickAction += () => {
                            StartResultProductionAll();
                        };
                        mLwfList.Add(gachaIconEffect);
                        mIconList.Add(icon);

                        onEnd.Call();
                    });
                });
                icon.SetActive(false);
            });

            mIconOrigin.SetActive(false);

            // Runs after every load has finished. With no results it leaves at once through
            // LoadResult. Otherwise it lays out the grid and prepares page 0's events, and the
            // first start is left to StartResultProduction.
            asyncTask.OnCompleted = () => {
                if (count <= 0) {
                    LoadResult();
                    return;
                }

                uiGrid.Reposition();

                SetPageIndex(0);
                SetupIconEvent();
            };

            asyncTask.Start();
        }

        /// <summary>
        /// Empties both lists and destroys every child of both grids.
        /// </summary>
        void DestroyLwf() {
            mLwfList.Clear();
            mIconList.Clear();
            mManyIconUIGrid.gameObject.GetChildren(true).ForEach((child) => {
                Destroy(child);
            });
            mFewIconUIGrid.gameObject.GetChildren(true).ForEach((child) => {
                Destroy(child);
            });
        }

        /// <summary>
        /// Sets per-slot events for the current page. The appear event fills the icon with its
        /// result and plays a sound. The end event starts the next slot, turns the page, or opens
        /// the buttons.
        /// </summary>
        void SetupIconEvent() {
            var listData = mData.Gacha10ResultUIData.Datas.Pager(mPageIndex, UI_GRID_ITEM_MAX).ToArray();
            var count = mData.Gacha10ResultUIData.Datas.Length;

            listData.ForEach((data, index) => {
                var websiteIndex = mPageIndex * UI_GRID_ITEM_MAX + index;
                var trueAddIndex = websiteIndex + 1;
                var addIndex = index + 1;
                var lwfTemp = mLwfList[index];
                var iconData = listData[index];

                lwfTemp.mApperEvent = () => {
                    mIconList[index].SetupIcon(iconData);
					SoundManager.PlaySe(SEType.HOME_LOGIN);
                };
                lwfTemp.mEndEvent = () => {
                    // Chains the reveal: when slot index ends, result trueAddIndex starts in slot
                    // addIndex, the next grid slot.
                    StartLwf(mData.Gacha10ResultUIData.Datas[trueAddIndex], mLwfList[addIndex]);
                };

                //次のページに
                if (UI_GRID_ITEM_MAX <= trueAddIndex && trueAddIndex % UI_GRID_ITEM_MAX == 0) {
                    lwfTemp.mEndEvent = () => {
                        SetPageIndex(mPageIndex + 1);
                        mIconList.ForEach((icon) => {
                            icon.SetActive(false);
                        });
                        mLwfList.ForEach((lwfTemp2) => {
                            lwfTemp2.SetActive(false);
                        });
                        SetupIconEvent();
                        StartLwf(mData.Gacha10ResultUIData.Datas[trueAddIndex], mLwfList[0]);
                    };
                }

                //終了（ボタン出す）
                if (count <= trueAddIndex) {
                    mCanClick = true;
                    mCanFewButtonClick = true;

                    lwfTemp.mEndEvent = () => {
                        OpenButtons();
                    };
                }
            });
        }

        /// <summary>
        /// Activates the slot, then picks a label animation by rarity; items other than costumes
        /// and pictures always use the N animation.
        /// </summary>
        void StartLwf(GachaResultUIData result, Gacha_Icon_Effect lwf) {
            lwf.SetActive(true);
            if (result.ItemType != ITEM_TYPE.COSTUME && result.ItemType != ITEM_TYPE.PICTURE) {
                lwf.LabelNStart(false);
                return;
            }

            var rarityType = RARITY_TYPE.N;
            switch (result.ItemType) {
                case ITEM_TYPE.COSTUME:
                    rarityType = CostumeTable.Find(result.ItemId).RarityType;
                    break;
                case ITEM_TYPE.PICTURE:
                    rarityType = PictureTable.Find(result.ItemId).RarityType;
                    break;
                default:
                    break;
            }

            // Each rarity shares one animation with its P and PP variants; any other rarity leaves
            // the slot active with no label started.
            switch (rarityType) {
                case RARITY_TYPE.N:
                case RARITY_TYPE.NP:
                case RARITY_TYPE.NPP:
                    lwf.LabelNStart(false);
                    break;
                case RARITY_TYPE.R:
                case RARITY_TYPE.RP:
                case RARITY_TYPE.RPP:
                    lwf.LabelRStart(false);
                    break;
                case RARITY_TYPE.HR:
                case RARITY_TYPE.HRP:
                case RARITY_TYPE.HRPP:
                    lwf.LabelHRStart(false);
                    break;
                case RARITY_TYPE.SR:
                case RARITY_TYPE.SRP:
                case RARITY_TYPE.SRPP:
                    lwf.LabelSRStart(false);
                    break;
                case RARITY_TYPE.SSR:
                case RARITY_TYPE.SSRP:
                case RARITY_TYPE.SSRPP:
                    lwf.LabelSSRStart(false);
                    break;
                case RARITY_TYPE.UR:
                case RARITY_TYPE.URP:
                case RARITY_TYPE.URPP:
                    lwf.LabelURStart(false);
                    break;
                default:
                    break;
            }
        }

        void OpenButtons() {
            // Uses the same over-ten threshold as CreateLwf, so the panel that opens belongs to
            // the grid in use.
            var windowOpenCloseBehaviour = UI_CHANGED_VALUE < mData.Gacha10ResultUIData.Datas.Length ? mManyIconUIButtonOpener : mFewIconUIButtonOpener;
            windowOpenCloseBehaviour.Open();
            ShowArrow();
        }

        void CloseButtons() {
            // Collapses both panels to zero scale instead of deactivating them.
            mFewIconUIButtonOpener.gameObject.SetLocalScale(0f, 0f);
            mManyIconUIButtonOpener.gameObject.SetLocalScale(0f, 0f);
        }

        /// <summary>
        /// Hides every slot first, so unused slots stay hidden on a short last page; then fills
        /// slot i with the page's i-th result.
        /// </summary>
        void ShowIcons() {
            mIconList.ForEach((icon) => {
                icon.SetActive(false);
            });
            var resultDatas = mData.Gacha10ResultUIData.Datas.Pager(mPageIndex, UI_GRID_ITEM_MAX).ToArray();
            resultDatas.ForEach((data, index) => {
                mIconList[index].SetupIcon(data);
            });
        }

        void ShowArrow() {
            mLeftArrowButton.SetActive(false);
            mRightArrowButton.SetActive(false);

            // With a single page (mPageMax 0) neither arrow shows. Otherwise the left arrow
            // appears past page 0 and the right arrow before the last page.
            if (mPageMax == 0) {
                return;
            }
            if (0 < mPageIndex) {
                mLeftArrowButton.SetActive(true);
            }
            if (mPageIndex < mPageMax) {
                mRightArrowButton.SetActive(true);
            }
        }

        /// <summary>
        /// Pairs a ComplexIconUI with its NewIcon badge and the result it shows, so a tap can open
        /// that item's detail dialog.
        /// </summary>
        sealed class ComplexIconWithNew {
            ComplexIconUI mComplexIcon;
            WidgetUI mNewIcon;
            GachaResultUIData mUIData;

            public event Func<bool> mCanClick;
            public event Action mCanNotClickAction;

            public ComplexIconWithNew(GameObject gameObject) {
                mComplexIcon = new ComplexIconUI(gameObject);
                mNewIcon = new WidgetUI(gameObject, "NewIcon");
                // When mCanClick does not allow a tap, the tap runs mCanNotClickAction (the skip)
                // instead of opening the dialog.
                mComplexIcon.mClicked += () => {
                    if (!mCanClick.Call(false)) {
                        mCanNotClickAction.Call();
                        return;
                    }
                    IdolUtils.OpenDetailDialog(mUIData.ItemType, mUIData.ItemId, null);
                };
            }

            public ComplexIconWithNew(GameObject parent, string path)
                : this(parent.FindGameObjectWithLog(path)) {
            }

            public ComplexIconWithNew(string path)
                : this(GameObjectUtils.FindWithLog(path)) {
            }

            public void SetActive(bool active) {
                mComplexIcon.SetActive(active);
            }

            /// <summary>
            /// Stores the result so later taps open its detail, shows the icon, and shows the
            /// NewIcon badge only when IsNew is set.
            /// </summary>
            public void SetupIcon(GachaResultUIData data) {
                mUIData = data;
                SetActive(true);
                mNewIcon.SetActive(mUIData.IsNew);
                mComplexIcon.SetupIcon(mUIData.ItemType, mUIData.ItemId);
            }
        }
    }
}
