/*
 * Drives the screen where the player reviews seven decks and picks up to five live items before
 * choosing a song. DoAwake builds TopUI, the back button and the scroll view and wires their
 * events; item picks open ItemListUIRoot and write ids into the shared
 * LiveScene.CommonSettings.UsableItemIdList, mirrored on TopUI. DoOnEnable plays the BGM and
 * queues fade-in, the deck and item list requests on the first enable, content loading, slot
 * filling and slide-in before escape is allowed. DoLoadContent builds per-deck display data and
 * the three-object wrapping scroll; every exit shown here slides out through Preend.
 */
using System;
using UnityEngine;
using Common;
using Common.UI;
using UI.LiveMenu.DeckItemCheck;
using UI.MainMenu;
using System.Linq;
using SydeRel;
using LordaNia;
using UI.SubMenu;
using UI.SubMenu.ItemList;


namespace UI.LiveMenu
{
    /// \~Japanese
    /// <summary>
    /// アイテム選択画面のUIのルート
    /// </summary>
    public sealed class LiveDeckItemCheckUIRoot : LiveMenuUIRootBase
    {
        private TopUI mTopUI;
        private WidgetUI mBackButtonUI;

        private SlideAnimator mSlideAnimator;

        /// <summary>
        /// The data array holds one entry per deck id 1 to 7; the scroll creates only
        /// SCROLL_ITEM_NUM objects, whose DeckItemUI wrappers fill the first entries of the UI
        /// array.
        /// </summary>
        private readonly DeckItemUI[] mDeckItemUIList = new DeckItemUI[7u]; 
        private readonly DeckItemUIData[] mDeckItemUIDataList = new DeckItemUIData[7u]; 

        private GameObject mScrollItem;
        private ScrollUI mScrollView;
        private CenterOnChildUI mScrollCenter;
        private WrappableScrollUI mWrapScroll;
        
        /// <summary>
        /// Zero-based slot that the single-item picker writes into; it is set just before that
        /// picker opens.
        /// </summary>
        private int mCurrentSelectItemNumber;

        private int mSelectingDeckNumber; // 現在選択中のデッキのID

        /// <summary>
        /// Set when the first enable's task list completes; later enables skip the deck and item
        /// list requests.
        /// </summary>
        private bool mIsStarted;

        /// <summary>
        /// Number of scroll objects actually created; the wrap scroll recycles them across the
        /// seven decks.
        /// </summary>
        private readonly int SCROLL_ITEM_NUM = 3;

        /// <summary>
        /// Reads and writes LiveScene.CommonSettings directly, so picks persist after this screen
        /// is left; -1 marks an empty slot.
        /// </summary>
        private static int[] UsableItemIdList
        {
            get { return LiveScene.CommonSettings.UsableItemIdList; }
            set { LiveScene.CommonSettings.UsableItemIdList = value; }
        }

        /// <summary>
        /// UI初期化用
        /// </summary>
        protected override void DoAwake()
        {
            // スライドアニメーター
            mSlideAnimator = new SlideAnimator(gameObject);
            mSlideAnimator.Add(SlideAnimType.LEFT, "Front/Title");
            mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");
            mSlideAnimator.Add(SlideAnimType.RIGHT, "Front/Base");

            var scrollBase = gameObject.FindGameObjectWithLog("Back/Base/ScrollUI");
            var scroll = scrollBase.FindGameObjectWithLog("ScrollView");

            // コンポーネントの取得
            mTopUI = new TopUI(gameObject);
            mBackButtonUI = new WidgetUI(gameObject, "Front/Title/BackButton"); //< 戻るボタン

            mScrollView = new ScrollUI(scroll);
            mScrollCenter = new CenterOnChildUI(scroll, "CenterOnChild");
            mWrapScroll = new WrappableScrollUI(scroll);
            mScrollItem = scrollBase.FindGameObjectWithLog("ItemOrigin");
			mIsBegineScroll = true;

            7u.Times((i) =>
            {
                // The data objects exist from Awake and are filled per deck in DoLoadContent.
                mDeckItemUIDataList[i] = new DeckItemUIData();
            });
            mScrollItem.SetActive(false); //< displayされてしまうので隠しておく

            // イベントの登録
            mTopUI.mClickedOkButton += OnPushOkButton;
            mTopUI.mClickedLeftArrow += () =>
            {
                UpdateDeckDisplay(mSelectingDeckNumber);
            };
            mTopUI.mClickedRightArrow += () =>
            {
                UpdateDeckDisplay(mSelectingDeckNumber);
            };
            mTopUI.mClickedChangeLiveItemButton += () =>
            {
                // 選択されたものをビューに反映させる
                var toItemSelect = new Action<System.Collections.Generic.List<ItemDataWithMst>>((items) =>
                {
                    // Pick i goes into slot i, and the list screen allows at most five picks.
                    // Slots past items.Count are cleared to -1.
                    for (var i = 0; i < UsableItemIdList.Length; i++) UsableItemIdList[i] = -1;
                    items.ForEach((c, i) => UsableItemIdList[i] = c.ItemId);
                    // TopUI gets the same list, so icon i matches UsableItemIdList[i].
                    mTopUI.SetItemDisp(items);
                });
                // Opens the list in SelectOnly mode with 5, the LIVE effect type and no
                // preselected items; toItemSelect receives the decided list.
                var itemListRootData = new ItemListUIRootData(
                    ItemListUIRootData.eSelectIconEventType.SelectOnly,
                    5,
                    ITEM_EFFECT_TYPE.LIVE,
                    true,
                    selectedItemDataList: null,
                    canNotSelectItemDataList: null,
                    backAction: null,
                    decidedAction: toItemSelect,
                    backgroundTextureType: ListBackgroundTextureType.DEFAULT,
                    isSendGetItemList: false,
                    bgmType: IdolUtils.LiveMenuBgmType,
                    isOpenDetailDialog: true);
                        
                // The list screen is opened only after the slide-out animation has run.
                Preend(() =>
                {
                    ItemListUIRoot.FindOrInstantiate(gameObject, itemListRootData);
                });
            };

            // For the single-slot picker, an empty result clears slot mCurrentSelectItemNumber to
            // -1; otherwise only the first returned item is stored there.
            var selectOnceItemAction =
                new Action<System.Collections.Generic.List<ItemDataWithMst>>((items) =>
                {
                    // 空だった場合は空の侵攻部分を反映させたものにする
                    if (items.IsNullOrEmpty())
                    {
                        UsableItemIdList[mCurrentSelectItemNumber] = -1; //< 空を意味する値
                        mTopUI.RemoveSelectItem(mCurrentSelectItemNumber);
                    }
                    else
                    {
                        var item = items[0];
                        UsableItemIdList[mCurrentSelectItemNumber] = item.ItemId;
                        mTopUI.SetItemDisp(mCurrentSelectItemNumber, item);
                    }
                });
            mTopUI.mClickItemIcon += (itemIconNumber) =>
            {
                mCurrentSelectItemNumber = itemIconNumber;
                            
                // SelectOne mode with the currently valid stored items passed as the selected
                // list, so the picker starts from the existing choice.
                var data = new ItemListUIRootData(
                    ItemListUIRootData.eSelectIconEventType.SelectOne,
                    1,
                    ITEM_EFFECT_TYPE.LIVE,
                    true,
                    GetValidUsableItemList().ToList(),
                    canNotSelectItemDataList: null,
                    backAction: null,
                    decidedAction: selectOnceItemAction,
                    backgroundTextureType: ListBackgroundTextureType.DEFAULT,
                    isSendGetItemList: false,
                    bgmType: IdolUtils.LiveMenuBgmType,
                    isOpenDetailDialog: true);
                
                Preend(() =>
                {
                    ItemListUIRoot.FindOrInstantiate(gameObject, data);
                });
            };

            // Back also plays the slide-out before loading the support select level.
            mBackButtonUI.mClicked += () => Preend(Back);

                        
            // 使用アイテムの入れ物がなければ生成
            ResizeUsableItemIdList();
        }
		// スクロールを初期化するかどうか
		private bool mIsBegineScroll = true;

        void Back()
        {
            LevelLoader.Load("LiveSupportSelectUI");
        }

        protected override void DoStart()
        {
        }

        /// <summary>
        /// エスケープ時
        /// </summary>
        protected override void DoOnEscape()
        {
            // Escape takes the same slide-out-then-Back path as the back button.
            Preend(Back);
        }

        protected override void DoOnEnable()
        {
            // BGM再生
            SoundManager.PlayBgm(IdolUtils.LiveMenuBgmType);

            // 遷移アニメーション
            mSlideAnimator.ReadyIn();
            
            var syncTaskList = new SyncTaskList(() =>
            {
                mIsStarted = true;
            });
                
            syncTaskList.AddTask(FadeManager.FadeIn);
            syncTaskList.AddTask(GameClientProtocol.Prestart);
            // Deck and item lists are requested only on the first enable; later enables reuse what
            // the managers already hold.
            if (!mIsStarted) syncTaskList.AddTask(CostumeDeckListManager.SendGetCostumeDeckList);
            if (!mIsStarted) syncTaskList.AddTask(ItemListManager.SendGetItemList);
            
            // Queued after the deck and item list requests.
            syncTaskList.AddFunc(LoadContent);
            
            syncTaskList.AddTask(onComplete =>
            {
                // Pushes every stored id into its slot; an id not found in ItemTable hides its
                // slot.
                UsableItemIdList.ForEach((c, i) =>
                {
                    mTopUI.SetItemDisp(i, c);
                });

                mSlideAnimator.StartIn(() =>
                {
					// 開始1回目の時だけここでDisplayをよべるようにスクロール
					if(mIsBegineScroll )
					{
						mIsBegineScroll = false;
						// StoryModeではStoryModeSettings.SelectDeckIDを参照する
	                    if (mSelectingDeckNumber > 1)
	                    {
	                        // For deck n above 1 the view jumps to the start and then steps -1024
	                        // n-1 times, e.g. deck 3 steps twice to reach -2048.
	                        mScrollView.MoveAbsoluteX(0);
	                        for (var i = 1; i < mSelectingDeckNumber; i++)
	                        {
	                            mScrollView.MoveRelativeX(-1024);
	                        }
	                    }
	                    else
	                    {
	                        // At deck 1 no move is needed and the scroll items are just made
	                        // active.
	                        mScrollView.Items.ForEach(c => c.SetActive(true));
	                    }
					}
                    onComplete();
                });
            });
            // Escape is enabled only after the slide-in step has been queued and run.
            syncTaskList.AddFunc(() => CanEscape = true);
            syncTaskList.Start();
        }
        
		/// <summary>
		/// Plays the slide-out animation and then runs onCompleted; back, escape, OK, item pickers
		/// and the top menu buttons all leave through it.
		/// </summary>
		private void Preend(Action onCompleted = null)
		{
			SyncTaskList syncTaskList = new SyncTaskList (onCompleted);
			syncTaskList.AddTask (x => mSlideAnimator.StartOut (x));
			syncTaskList.Start ();
		}

        private void AddTransitEvent()
        {
            // Makes the shared top-bar menu buttons slide this screen out first; DoOnDisable
            // resets the hook.
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend;
        }

        protected override void DoLoadContent()
        {
            AddTransitEvent();//<メニュー遷移用

			// スクロールを初期化する場合
			if(mIsBegineScroll)
			{
	            // A story-mode deck id of -1 means none was chosen, so the group's current deck is
	            // used.
	            mSelectingDeckNumber = LiveScene.StoryModeSettings.SelectDeckID == -1
	                ? GroupDataManager.GroupData.DeckId
	                : LiveScene.StoryModeSettings.SelectDeckID; // 現在選択しているデッキのID
			}

            UpdateDeckDisplay(mSelectingDeckNumber); //< デッキの情報と表示を更新
            var deckListData = CostumeDeckListManager.DeckList.List;

            ResizeUsableItemIdList();

            // Builds display data for each deck id 1 to 7; loop index i maps to deck i+1 and to
            // mDeckItemUIDataList[i].
            7u.Times((i) =>
            {
				//どのデッキか
                var deckId = (int)i + 1;
                var deckData = deckListData.FindAtDeckId(deckId);
				//デッキの内容

                var accentData = deckData.FindAccentCostumeData();
                var accentType = accentData.CostumeType;
                var skillData = AccentSkillTable.Find(accentData.AccentSkillId);
                // Effect ids come as a slash-separated string, e.g. "12/34" yields 12 and 34, with
                // empty pieces dropped.
                var skillIds = skillData.EffectIds.Split(new[] { "/" }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.ToInt()).ToArray();
                // Keeps the live effect rows whose ids appear in the skill's list; ReplaceDesc
                // fills the description text from them.
                var skills = LiveEffectTable.Items.FindAll(c => c.EffectId.ContainsAny(skillIds));

				//アクセサリのスキル
                var accentName = skillData.Name;
                var accentDetail = LiveEffectTable.ReplaceDesc(skills, skillData.Desc);

                var charaData = new System.Collections.Generic.Dictionary<POSITION_TYPE, DeckCharaOnceData>();
                // One entry per position except none; only the center entry supplies the top,
                // bottom and shoe costumes shown for the deck.
                PositionTypeUtils.ListWithoutNon.ForEach(c =>
                {
                    charaData.Add(c, new DeckCharaOnceData(deckData.deck_char_list, c));
                });
                var allCostumeData = charaData[POSITION_TYPE.CENTER].GetCostumes();

                var topCostumeData = allCostumeData[COSTUME_TYPE.TOP];
                var bottomCostumeData = allCostumeData[COSTUME_TYPE.BOTTOM];
                var shoeCostumeData = allCostumeData[COSTUME_TYPE.SHOE];
                var charaUIDataCenter = charaData[POSITION_TYPE.CENTER].GetCharaUIData();
                var charaUIDataLeft = charaData[POSITION_TYPE.LEFT].GetCharaUIData();
                var charaUIDataRight = charaData[POSITION_TYPE.RIGHT].GetCharaUIData();

				// とりあえず公演の情報を足してみる

				// サポートアクセサリ

				var supportId = LiveScene.StoryModeSettings.SupportAccentCostumeId;
				var supportMst = CostumeTable.Find(supportId);
				var supportAccentData = LiveScene.StoryModeSettings.SupportCostumeData;
				var supportSkillData = AccentSkillTable.Find(supportMst.AccentSkillId);
				var supportSkillIds = supportSkillData.EffectIds.Split(new[] { "/" }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.ToInt()).ToArray();
				var supportSkills = LiveEffectTable.Items.FindAll(c => c.EffectId.ContainsAny(supportSkillIds));
				var supportAccentDetail = LiveEffectTable.ReplaceDesc(supportSkills, supportSkillData.Desc);

                // The last argument is true only when the support player's status is friend.
                mDeckItemUIDataList[i].SetAttribute(
                    deckId,
                    7,
                    accentType,

                    topCostumeData.CostumeUniqId,
                    bottomCostumeData.CostumeUniqId,
                    shoeCostumeData.CostumeUniqId,

                    charaUIDataCenter,
                    charaUIDataLeft,
                    charaUIDataRight,

                    accentName,
                    accentDetail,
                    supportAccentData,
                    supportSkillData.Name,
                    supportAccentDetail,
                    LiveScene.StoryModeSettings.SupportFriendStatus == FRIEND_STATUS.FRIEND);
            });

			// スクロールを初期化する場合
			if(mIsBegineScroll)
			{
	            // Only on the first load: creates SCROLL_ITEM_NUM copies of the hidden template
	            // and binds a DeckItemUI to each.
	            mScrollView.CreateInCenterOnChild(mScrollItem, SCROLL_ITEM_NUM, (go, index) =>
	            {
	                mDeckItemUIList[index] = new DeckItemUI(go);
					// 新しく生成するオブジェクトは３つしかないので
					mDeckItemUIList[index].SetDisp(mDeckItemUIDataList[SCROLL_ITEM_NUM-1-index]);

	                mDeckItemUIList[index].SetDisp(mDeckItemUIDataList[index]);
	                mDeckItemUIList[index].mSupportIconLongPressed +=
	                    () => { CostumeDetailDialogManager.OpenFromCostumeData(LiveScene.StoryModeSettings.SupportCostumeData); }; //< サポートアクセサリアイコン長押し
	            });

	            // アイテム名設定
	            mScrollView.RenameIndexItems();
	            mScrollView.ResetPosition();
			}

            // When the wrap scroll reuses object wrapIndex for deck position realIndex, that
            // object is repainted with that deck's data, e.g. realIndex 5 shows deck 6.
            mWrapScroll.mInitializedItem = (scrollItem, wrapIndex, realIndex) =>
            {
                mDeckItemUIList[wrapIndex].SetDisp(mDeckItemUIDataList[realIndex]);
            };
            mScrollCenter.mChangedCenteredObject += (go) =>
            {
                // The centered object's name is read as a zero-based number, so the object named 2
                // selects deck 3.
                mSelectingDeckNumber = go.name.ToInt() + 1;
                UpdateDeckDisplay(mSelectingDeckNumber); //< デッキの情報と表示を更新
            };
        }

        protected override void DoOnDisable()
        {
            // Clears the menu button hook set in AddTransitEvent.
            PlayerTopUIRoot.InitClickedAllMenuButtonUI(); //< 初期化
        }

        protected override void DoOnDestroy()
        {
        }

        public void UpdateDeckDisplay(int deck_id) // 外部から選択しているデッキの必殺技と総合力, デッキの表示を更新する
        {
            // 念の為nullの保護を入れておく
            var deck_data = CostumeDeckListManager.DeckList.List.Find(c => c.deck_id == deck_id);
            // An unknown deck id leaves the appeal label and arrows unchanged.
            if (deck_data == null) return;

            // コスチュームのIDリスト
            var char_list = deck_data.deck_char_list;
            // コスチュームのIDから各アクセサリのアピール値を加算する
            var cds = char_list.GetCostumeUniqList();
            // 総合力
            var totalAppeal = cds.GetTotalAppeal();
            // アクセサリ
            var accentMst = new CostumeDataWithMst((int)deck_data.accent_costume_id);
            // 必殺技の取得
            var accentSkillData = AccentSkillTable.Find(accentMst.AccentSkillId);

            // 写真の取得
            var pdd = PictureDeckListManager.FindAtDeckId(PictureDeckListManager.List, deck_id);

			// With a support costume set (costume_id not 0), the total is recomputed by
			// LiveScene.GetTotalAppeal from the deck, its picture deck and the support accessory,
			// replacing the costume-only sum.
			if (LiveScene.StoryModeSettings.SupportCostumeData.costume_id != 0)
			{
				// 公演に設定しているサポートアクセサリ
				var supportMst = new LordaNia.CostumeDataWithMst(LiveScene.StoryModeSettings.SupportCostumeData);
				// 総合力の更新
				totalAppeal = LiveScene.GetTotalAppeal(deck_data, pdd, supportMst, LiveScene.StoryModeSettings.SupportFriendStatus == FRIEND_STATUS.FRIEND, ATTRIBUTE_TYPE.NON);
			}

            mTopUI.UpdateTotalAppeal(totalAppeal); //< 総合力の表示を更新

            // The left arrow shows above deck 1 and the right below deck 7, e.g. deck 1 shows only
            // the right arrow.
            mTopUI.SetArrowDisp(1 < deck_id, deck_id < 7);
        }

        private void OnPushOkButton()
        {
            // The chosen deck is saved to story mode settings before moving on.
            LiveScene.StoryModeSettings.SelectDeckID = mSelectingDeckNumber;
            // Drops ids not found in ItemTable, so the saved array can end up shorter than five.
            ValidateUsableItemIdList();
            Preend(Common.LevelLoader.LoadLiveMusicSelectUI);
        }

        /// <summary>
        /// ファイルから読んだデータが存在しなくなっていることも考えて生成
        /// </summary>
        private static void ResizeUsableItemIdList()
        {
            // A null list becomes five zeros; a shorter list is grown to five, with the new
            // entries set to 0.
            if (UsableItemIdList == null) UsableItemIdList = new int[5];
            if (UsableItemIdList.Length < 5) Array.Resize(ref LiveScene.CommonSettings.UsableItemIdList, 5);
        }
        private static void ValidateUsableItemIdList()
        {
            UsableItemIdList = GetValidUsableItemIdList();
        }

        private static int[] GetValidUsableItemIdList()
        {
            // Keeps, in order, only the ids that match an item in ItemTable.
            return UsableItemIdList.FindAll(itemId => ItemTable.Items.Any(c => c.ItemId == itemId));
        }

        private static ItemDataWithMst[] GetValidUsableItemList()
        {
            // Wraps each valid id in ItemDataWithMst for the picker's selected list.
            return GetValidUsableItemIdList().Select((c) => new ItemDataWithMst(c)).ToArray();
        }
    

        //----- private class -----------------------------------------------------
        private sealed class DeckCharaOnceData
        {
            private DeckCharData mDeckCharaData;
            private System.Collections.Generic.Dictionary<COSTUME_TYPE, CostumeDataWithMst> mCostumeData;

            /// <summary>
            /// Collects one position's character and its costume pieces for the common and
            /// accessory types, keyed by costume type; a type in both lists would make
            /// Dictionary.Add throw.
            /// </summary>
            public DeckCharaOnceData(LordaNia.DeckCharData[] charas, POSITION_TYPE positionType)
            {
                mCostumeData = new System.Collections.Generic.Dictionary<COSTUME_TYPE, CostumeDataWithMst>();

                mDeckCharaData = charas.FindAtPositionType(positionType);
                CostumeTypeUtils.CommonList.ForEach(c =>
                {
                    mCostumeData.Add(c, mDeckCharaData.GetCostumeData(c));
                });
                CostumeTypeUtils.AccList.ForEach(c =>
                {
                    mCostumeData.Add(c, mDeckCharaData.GetCostumeData(c));
                });
            }

            public System.Collections.Generic.Dictionary<COSTUME_TYPE, CostumeDataWithMst> GetCostumes()
            {
                // Returns the held dictionary itself, so changes by a caller are seen here.
                return mCostumeData;
            }

            /// <summary>
            /// コスチュームとアクセサリから
            /// アイテム選択ビュー用のものを返す
            /// </summary>
            public CharacterItemUIData GetCharaUIData()
            {
                // コスチュームを取得する
                var headData = mCostumeData[COSTUME_TYPE.HEADACC];
                var faceData = mCostumeData[COSTUME_TYPE.FACEACC];
                var backData = mCostumeData[COSTUME_TYPE.BACKACC];

                // Passes the character id and the head, face and back accessory unique ids.
                return new CharacterItemUIData(mDeckCharaData.CharId, 
                    headData.GetCostumeUniqIdOrDefault(),
                    faceData.GetCostumeUniqIdOrDefault(),
                    backData.GetCostumeUniqIdOrDefault());
            }

        }
    }
}
