/*
 * Shows the player's costumes as a scrolling grid that can be narrowed by tab, filter, owner and
 * hair rule, sorted, and used to pick one or several costumes to decide, remove or sell. The
 * static FindOrInstantiate methods hide the opener (or the picture list) and pass a
 * CostumeListUIRootData whose callbacks lead back to it, and BackToOpener undoes that. DoAwake
 * wires the widgets once, while DoOnEnable runs an ordered task chain: fade, prestart, an optional
 * deck-list request, a one-frame wait, LoadContent, then the slide-in. The Selectable fields hold
 * the tab, sort, draw type and selection, and their mChanged handlers refresh the top bar and the
 * grid. Every exit goes through Preend, which locks input and slides out before its continuation
 * runs.
 */
using Common;
using Common.UI;
using Common.Settings;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UI.MessageBox;
using UnityEngine;

namespace UI.MainMenu.CostumeList
{
	/// <summary>
	/// コスチューム一覧シーン
	/// </summary>
	public sealed class CostumeListUIRoot : SubMenu.SubMenuUIRootBase, IUIRoot<CostumeListUIRootData>
	{
		/// <summary>
		/// キャラ一覧で、 1 つのセルに割り当てられるコスチューム数
		/// </summary>
		const int SCROLL_ITEM_COUNT  = 10;

		/// <summary>
		/// コスチューム一覧で、 1 ページ当たりのコスチューム数
		/// </summary>
		const int COSTUME_COUNT_PER_PAGE = 16;

		//ボタンや装飾などのUI
		TopUI mTopUI;
		CostumeScrollListUI mCostumeListUI;
		LabelUI mTitleLabelUI;
		WidgetUI mBackButtonUI;
		SortDialogUI mSortDialogUI;
		FilterDialogUI mFilterDialogUI;
		NullableWidgetUI mBackgroundUI;
		NullableWidgetUI mArcadeBackgroundUI;

		/// <summary>
		/// Each Selectable's mChanged handler is added in AddChangeDataEvent to redraw the screen,
		/// and InitData sets them with SetValueWithoutCallback so that loading does not start those
		/// redraws.
		/// </summary>
		readonly Selectable<CostumeTabType> mSelectedCostumeType = new Selectable<CostumeTabType>();
		readonly Selectable<CostumeCardDrawType> mSelectedDrawType = new Selectable<CostumeCardDrawType>();
		readonly Selectable<CostumeSortType> mSelectedSortType = new Selectable<CostumeSortType>();
		readonly SelectableList<CostumeOrPictureData> mSelectedItemList = new SelectableList<CostumeOrPictureData>();
		/// <summary>
		/// This field is static, so the last sort chosen here carries over to later instances and
		/// is reused whenever the opener passes CostumeSortType.SIZEOF.
		/// </summary>
		static CostumeSortType mSelectedCostumeSortType;
		/// <summary>
		/// In GetCostumeListInPage, a filter field equal to SIZEOF means no restriction on that
		/// field, and DoOnEnable resets the filter to this unfiltered state each time the screen
		/// opens.
		/// </summary>
		FilterDialogUIData mSelectedFilterData = new FilterDialogUIData(COSTUME_TYPE.SIZEOF, ATTRIBUTE_TYPE.SIZEOF, RARITY_TYPE.SIZEOF);

		/// <summary>
		/// Every costume from CostumeListManager, unfiltered; it is also the source for the owned
		/// count in the top bar and for sell lookups.
		/// </summary>
		IList<CostumeDataWithMst> mCostumeList;

		/// <summary>
		/// The sorted, filtered subset the grid shows: cell index i displays element i, so it must
		/// be recomputed before ClearAndCreateCostumeListUI whenever sort, tab or filter changes.
		/// </summary>
		IList<CostumeDataWithMst> mCostumeListAtCostumeType;

		SlideAnimator mSlideAnimator;

		/// <summary>
		/// Once true, clicks on cards and top buttons are ignored; it is cleared on enable and when
		/// the opener's save callback reports failure.
		/// </summary>
		bool mIsEnded;
		/// <summary>
		/// Set in DoOnDestroy and checked by the wait step in DoOnEnable, so an object destroyed
		/// mid-chain never reaches LoadContent.
		/// </summary>
		bool mIsDestroyed;

		//情報

		/// <summary>
		/// キャラ情報
		/// </summary>
		[SerializeField]
		CostumeListUIRootData mData;

		/// <summary>
		/// キャラ情報から UI の数値を設定する関数
		/// </summary>
		/// <param name="data">キャラ情報</param>
		public void SetData(CostumeListUIRootData data)
		{
			mData = data;
			// The back-navigation callback is copied into the base class field that Back uses,
			// before InitData builds the lists.
			mBacked = mData.mBacked;
			InitData();
		}

		//読み込み

		/// <summary>
		/// 一度だけ実行される関数
		/// </summary>
		protected override void DoAwake()
		{
			// The Front object holds the sort and filter dialogs and is activated first so that
			// the lookups inside those dialog constructors can succeed.
			var dialogGameObject = gameObject.FindGameObjectWithLog("Front");
			dialogGameObject.SetActive(true);

			mSlideAnimator = new SlideAnimator(gameObject);
			// The title slides from the left and the base from the right; ReadyIn places both at
			// their start positions before any slide-in.
			mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
			mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");

			var backGameObject = gameObject.FindGameObjectWithLog("Back");
			var baseGameObject = backGameObject.FindGameObjectWithLog("Base");
			var titleGameObject = backGameObject.FindGameObjectWithLog("Title");
			mTopUI = new TopUI(baseGameObject);
			mCostumeListUI = new CostumeScrollListUI(baseGameObject, "CostumeList");

			mTitleLabelUI = new LabelUI(titleGameObject, "Text");
			mBackButtonUI = new WidgetUI(titleGameObject, "BackButton");
			mSortDialogUI = new SortDialogUI(dialogGameObject, "SortDialogUI");
			mFilterDialogUI = new FilterDialogUI(dialogGameObject, "FilterDialogUI", true);
			mBackgroundUI =	new NullableWidgetUI(backGameObject, "Background");
			mArcadeBackgroundUI = new NullableWidgetUI(backGameObject, "ArcadeBackground");

			// mData can still be null if Awake runs before SetData, and in that case the default
			// background stays visible.
			if (mData != null && mData.mBackgroundTextureType == ListBackgroundTextureType.ARCADE)
			{
				mBackgroundUI.SetActive(false);
				mArcadeBackgroundUI.SetActive(true);
			}

			mSortDialogUI.Create(CostumeSortTypeUtils.GetNameList());
			mBackButtonUI.mClicked += () => Preend(Back);

			AddTopUIEvent();
			AddChangeDataEvent();

			mSlideAnimator.ReadyIn();
		}

		//有効時

		/// <summary>
		/// 有効時の演出を行う関数
		/// </summary>
		protected override void DoOnEnable()
		{
			// A fresh filter on every enable means a reopened list always starts unfiltered.
			mSelectedFilterData = new FilterDialogUIData(COSTUME_TYPE.SIZEOF, ATTRIBUTE_TYPE.SIZEOF, RARITY_TYPE.SIZEOF);

			SoundManager.PlayBgm(BGMType.HOME);

			mIsEnded = false;

			// Escape stays blocked until the slide-in task near the end of the chain finishes.
			CanEscape = false;

			mSlideAnimator.ReadyIn();

			var task = new SyncTaskList();
			task.AddTask(FadeManager.FadeIn);
			task.AddTask(GameClientProtocol.Prestart);

			// The deck-list request is queued only when the opener asked for it.
			if (mData.mIsSendGetCostumeDeckList)
			{
				task.AddTask(CostumeDeckListManager.SendGetCostumeDeckList);
			}

			task.AddTask(CoroutineUtils.CallWaitForOneFrame);
			// When the object has been destroyed, onEnded is never called, so the chain stops here
			// and nothing after it touches destroyed widgets.
			task.AddTask(onEnded =>
			{
				if (!mIsDestroyed)
				{
					onEnded();
				}
			});
			task.AddFunc(LoadContent);
			task.AddTask(mSlideAnimator.StartIn);

			task.AddFunc(() => CanEscape = true);
			// Registered last, so a top menu click only takes the save-first exit path once the
			// screen is fully shown.
			task.AddFunc(() => PlayerTopUIRoot.mClickedAnyMenuButtonUI = onEnded => Preend(true, onEnded));

			task.Start();
		}

		void Preend(Action onCompleted = null)
		{
			// The normal exit never runs the opener's mPreended save step.
			Preend(false, onCompleted);
		}

		/// <summary>
		/// 閉じるアニメーションを流してから処理を開始する
		/// </summary>
		/// <param name="isFromMenuButton">
		/// true when a top menu button leaves the screen: the opener never comes back, so its
		/// mPreended (saving its edits) runs first
		/// </param>
		/// <param name="onCompleted">閉じるアニメーションを流した後の処理</param>
		void Preend(bool isFromMenuButton, Action onCompleted)
		{
			mIsEnded = true;
			CanEscape = false;

			var task = new SyncTaskList(onCompleted);
			// mPreended receives onEnded, which moves on to the slide-out, and a failure callback
			// that restores input instead; in that failure case the chain does not continue.
			if (isFromMenuButton && mData.mPreended != null)
			{
				// A failed save keeps the screen open and usable.
				task.AddTask(onEnded => mData.mPreended(onEnded, () =>
				{
					mIsEnded = false;
					CanEscape = true;
				}));
			}
			task.AddTask(mSlideAnimator.StartOut);
			task.Start();
		}

		/// <summary>
		/// Opens the costume list over <paramref name="backGameObject"/> (the opener's root), which
		/// is hidden until the list goes back. Deciding also goes back, after onDecided.
		/// </summary>
		public static void FindOrInstantiate(GameObject backGameObject, int canSelectCount, IList<uint> selectedCostumeUniqIdList, IList<uint> cannotSelectCostumeUniqIdList, bool canSelectCannotEvolution, COSTUME_TYPE canSelectCostumeType, bool canRemove, ButtonType buttonType, CostumeSortType sortType, IList<uint> equippingCostumeUniqIdList, bool isCannotEvolutionLabelUIActive = false, bool isEquippingLabelUIActive = true, int ownershipCharId = 0, bool canSelectHair = false, Action onCanceledSelect = null, Action<IList<uint>> onDecided = null, Action onRemoved = null, bool isSendGetCostumeDeckList = true, bool canChangeFavorite = true, Action<CostumeSortType> onChangedCostumeSortType = null, ListBackgroundTextureType backgroundTextureType = ListBackgroundTextureType.DEFAULT, Action<Action, Action> onPreended = null, bool isDispPictureListButton = true)
		{
			// The same back action serves the back button, removal and cancel paths and, through
			// the wrapper below, the decide path.
			Action onBacked = () => BackToOpener(backGameObject);
			var data = new CostumeListUIRootData(canSelectCount, selectedCostumeUniqIdList, cannotSelectCostumeUniqIdList, canSelectCannotEvolution, canSelectCostumeType, canRemove, buttonType, sortType, equippingCostumeUniqIdList, isCannotEvolutionLabelUIActive, isEquippingLabelUIActive, ownershipCharId, canSelectHair, onBacked, onCanceledSelect, list =>
			{
				// The opener's onDecided sees the selection first, and only afterwards are the
				// lists hidden and the opener shown again.
				onDecided.Call(list);
				onBacked();
			}, onRemoved, isSendGetCostumeDeckList, canChangeFavorite, onChangedCostumeSortType, backgroundTextureType, onPreended, isDispPictureListButton);

			// The opener is hidden before this screen is found or created, so only one of them is
			// visible at a time.
			backGameObject.SetActive(false);
			IdolUtils.FindOrInstantiate<CostumeListUIRoot, CostumeListUIRootData>(data);
		}

		/// <summary>
		/// Switches from the picture list (<paramref name="pictureListGameObject"/>, hidden here) to
		/// the costume list; the data keeps the opener's callbacks.
		/// </summary>
		public static void FindOrInstantiateFromPictureList(CostumeListUIRootData data, GameObject pictureListGameObject)
		{
			pictureListGameObject.SetActive(false);
			IdolUtils.FindOrInstantiate<CostumeListUIRoot, CostumeListUIRootData>(data);
		}

		/// <summary>
		/// Hides whichever list is open (the costume or the picture list, switched with the top
		/// buttons) and shows the opener again.
		/// </summary>
		internal static void BackToOpener(GameObject backGameObject)
		{
			// Both list types are looked up because the user may have switched to the picture list
			// before leaving, and either one may be the active screen.
			var costumeListUIRoot = FindObjectOfType<CostumeListUIRoot>();
			if (costumeListUIRoot != null)
			{
				costumeListUIRoot.gameObject.SetActive(false);
			}
			var pictureListUIRoot = FindObjectOfType<UI.MainMenu.PictureList.PictureListUIRoot>();
			if (pictureListUIRoot != null)
			{
				pictureListUIRoot.gameObject.SetActive(false);
			}
			backGameObject.SetActive(true);
		}

		protected override void DoOnEscape()
		{
			// The device back key behaves like the back button, including the slide-out.
			Preend(Back);
		}

		//初期化

		void InitList()
		{
			// mCostumeList must be loaded before GetCostumeListInPage, which reads it; the
			// selection is also reset to the caller's list.
			mCostumeList = CostumeListManager.CostumeList;
			mCostumeListAtCostumeType = GetCostumeListInPage();
			mSelectedItemList.Set(mData.mSelectedList);
		}

		/// <summary>
		/// 情報を初期化する関数
		/// </summary>
		void InitData()
		{
			mSelectedCostumeType.SetValueWithoutCallback(mData.mCanSelectCostumeType.ToTabType());
			mSelectedDrawType.SetValueWithoutCallback(CostumeCardDrawType.LV);
			// SIZEOF from the caller means keep the last sort used on this screen, taken from the
			// static field.
			var costumeSortType = mData.mSortType == CostumeSortType.SIZEOF ? mSelectedCostumeSortType : mData.mSortType;
			mSelectedSortType.SetValueWithoutCallback(costumeSortType);
			InitList();
		}

		protected override void DoLoadContent()
		{
			// DoLoadContent runs on each enable, so the data is rebuilt here from mData and the
			// current costume list.
			InitData();

			SetTopUIDisp();

			mCostumeListUI.mCreated = scrollItem =>
			{
				return new CostumeItemUI(scrollItem);
			};

			mCostumeListUI.mChangedScrollItemDisp = (costumeItemUI, index) =>
			{
				// The index comes from the scroll list and points into mCostumeListAtCostumeType;
				// a card counts as selectable when its id is absent from mCannotSelectList, and as
				// equipped only when an equipping list exists and contains it.
				var costume = mCostumeListAtCostumeType[index];
				var costumeUniqId = costume.CostumeUniqId;
				var costumeItemUIDisp = new CostumeItemUIData(costume.CostumeMst.Number, costume.DispFlag == DISP_FLAG.NON, !mData.mCannotSelectList.Any(c => c.mUniqId == costumeUniqId), mSelectedItemList.ContainsCostume(costumeUniqId), costumeUniqId, mSelectedDrawType.Value, mData.mEquippingList != null && mData.mEquippingList.Any(c => c.mUniqId == costumeUniqId), mData.mIsCannotEvolutionLabelUIActive, mData.mIsEquippingLabelUIActive);
				costumeItemUI.SetDisp(costumeItemUIDisp);
				costumeItemUI.SetDrawType(mSelectedDrawType.Value);

				costumeItemUI.mClickedCostumeCardUI = () =>
				{
					if (mIsEnded)
					{
						return;
					}

					// Multiple selection works as a toggle: with mCanSelectCount 3 and three
					// costumes picked, tapping a fourth does nothing, while tapping a picked one
					// removes it and leaves two.
					if (mData.CanSelectMultiple)
					{
						var isSelecting = mSelectedItemList.ContainsCostume(costumeUniqId);
						if (mSelectedItemList.Count < mData.mCanSelectCount || isSelecting)
						{
							if (!isSelecting)
							{
								mSelectedItemList.AddCostume(costumeUniqId);
							}
							else
							{
								mSelectedItemList.RemoveCostume(costumeUniqId);
							}
						}
					}
					else if (mData.CanSelectSingle)
					{
						// Single selection replaces the selection without firing mChanged and then
						// decides at once, which closes the screen.
						mSelectedItemList.SetCostumeWithoutCallback(costumeUniqId);
						OnDecided();
					}
				};

				costumeItemUI.mLongPressedCostumeCardUI = () =>
				{
					if (mIsEnded)
					{
						return;
					}

					// A long press opens the detail dialog and leaves the selection unchanged.
					Common.UI.CostumeDetailDialogManager.OpenFromUniqId(costumeUniqId, mData.mCanChangeFavorite);
				};
			};

			ClearAndCreateCostumeListUI();
		}

		void RandomSelectAll()
		{
			var selectedDataList = new List<CostumeOrPictureData>();
			var costumeDataList = CostumeListManager.CostumeList.ToList();
			var count = costumeDataList.Count;
			// The pick draws from the whole costume list, not the filtered view, and takes at most
			// mCanSelectCount; with 5 costumes and a limit of 3 it picks 3.
			var needCount = Mathf.Min(mData.mCanSelectCount ,count);

			needCount.Times(() =>
			{
				var costumeData = costumeDataList.ElementAtRandomOrDefault();
				selectedDataList.Add(costumeData.ToCostumeOrPictureDataIfNotNull());
				// Removing each picked element keeps the chosen costumes distinct.
				costumeDataList.Remove(costumeData);
			});

			selectedDataList.RemoveAll(c => c == null);
			mSelectedItemList.Set(selectedDataList);
		}

		/// <summary>
		/// 上UIの表示を更新する関数
		/// </summary>
		public void SetTopUIDisp()
		{
			// The filtered list is recomputed here, so every caller that refreshes the top bar
			// also refreshes the grid's data source.
			mCostumeListAtCostumeType = GetCostumeListInPage();

			// The owned count leaves out hair and is shown against PlayerDataManager.CostumeMax.
			var uiData = new TopUIData(mSelectedCostumeType.Value,
			                           mCostumeList.Count(c => c.CostumeType != COSTUME_TYPE.HAIR),
			                           PlayerDataManager.CostumeMax,
			                           mSelectedItemList.AnyNotInvalid(),
									   mData.mCanRemove,
			                           mData.mCanSelectCount,
			                           mSelectedSortType.Value,
			                           mData.mCanSelectCostumeType == COSTUME_TYPE.SIZEOF,
			                           mData.mButtonType,
			                           mData.mIsDispPictureListButton);
			mTopUI.SetDisp(uiData);
			mTopUI.SetTabListUIActive(mData.mCanSelectCostumeType == COSTUME_TYPE.SIZEOF);
			mTopUI.SetIsSelecting(mSelectedItemList.AnyNotInvalid());
			// The title text depends on whether the screen was opened in sell-all mode.
			mTitleLabelUI.SetText(mData.mButtonType == ButtonType.SELL_ALL ? SYSTEM_DIALOG_ID.COMBINE_024 : SYSTEM_DIALOG_ID.COMBINE_025);
		}

		void AddTopUIEvent()
		{
			// Top bar buttons stop responding once closing has begun.
			mTopUI.mCanClickButtonUI = () => !mIsEnded;
			mTopUI.mClickedTabButtonUI = mSelectedCostumeType.SetValueIfNotEqual;
			mTopUI.mClickedCancelSelectButtonUI = () =>
			{
				// When the caller supplied a cancel callback, cancel closes the screen; otherwise
				// it only clears the current selection.
				if (mData.mCanceledSelect != null)//自機キャラ変更の場合などはこちら
				{
					Preend(() =>
					{
						mData.mCanceledSelect.Call();
						Back();//戻ってごまかします
					});
				}
				else
				{
					mSelectedItemList.Clear();
				}
			};
			mTopUI.mClickedDecideButtonUI = OnDecided;
			mTopUI.mClickedRemoveButtonUI = OnRemoved;
			mTopUI.mClickedSortButtonUI = () =>
			{
				mSortDialogUI.mClosedFromSortButton = index =>
				{
					// The dialog returns a row index that is cast straight to CostumeSortType, so
					// its rows follow the order of CostumeSortTypeUtils.GetNameList.
					var removeSortType = (CostumeSortType)index;
					mSelectedSortType.SetValueIfNotEqual(removeSortType);

					if (mData.mChangedCostumeSortType != null)
					{
						mData.mChangedCostumeSortType(removeSortType);
					}
				};
				mSortDialogUI.Open(mSelectedSortType.Value.ToName());
			};
			mTopUI.mClickedFilterButtonUI = () =>
			{
				mFilterDialogUI.mClickedFilterButtonUI = n =>
				{
					// After a new filter is applied, the top bar and the filtered list are
					// rebuilt, then the grid is recreated for the new count.
					mSelectedFilterData = n;
					SetTopUIDisp();
					ClearAndCreateCostumeListUI();
				};

				mFilterDialogUI.Open(mSelectedFilterData);
			};
			mTopUI.mClickedChangeDispButtonUI = () =>
			{
				var index = (int)mSelectedDrawType.Value;
				index = index.Repeat(1, 3);
				// Assigning Value fires mChanged, which redraws every visible card with the new
				// draw type.
				mSelectedDrawType.Value = (CostumeCardDrawType)index;
			};
			mTopUI.mClickedSellAllButtonUI = () =>
			{
				// The price is totalled from the selected costumes and shown in an OK/Cancel box;
				// the sale is sent only when OK is pressed.
				var sellCostumeDatas = CostumeDataWithMstExtensions.FindAllAtUniqIdList(mCostumeList, mSelectedItemList.ToCostumeUniqIdList());
				var sellingPriceTotal = sellCostumeDatas.GetTotalSellingPrice();
				var okAction = new Action(() =>
				{
					CostumeListManager.SendActionSellCostume((uint)sellingPriceTotal, mSelectedItemList.ToCostumeUniqIdList(), resultCode =>
					{
						switch (resultCode)
						{
							case RESULT_CODE.COMPLETE:
								
								// After a sale, InitList reloads the costume list and resets the
								// selection to the caller's list, and then the grid is rebuilt.
								InitList();
								SetTopUIDisp();
								ClearAndCreateCostumeListUI();

								MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.COMBINE_013);

								break;
							default:
								ErrorMessageBoxManager.OpenNoHandlingRpc();
								break;
						}
					});
				});
				MessageBoxManager.OpenOkCancelMessageBox(CombineUISettings.GetSellCostumeConfirmationMessage(sellCostumeDatas, sellingPriceTotal), onClosedFromOkButton: okAction);
			};
			mTopUI.mClickedPictureListButtonUI = () => Preend(() =>
			{
				// The picture list receives the current selection, which starts from the caller's
				// selection, so choices made on this screen carry over.
				var selectedList = mSelectedItemList.ToArray();

				// The picture list takes over the opener's callbacks and flags, starting with its
				// default sort and without this screen's sort-change callback.
				var pictureListUIRootData = new UI.MainMenu.PictureList.PictureListUIRootData(mData.mCanSelectCount,
				                                                                              selectedList,
				                                                                              mData.mCannotSelectList,
				                                                                              mData.mCanSelectCannotEvolution,
				                                                                              mData.mCanSelectCostumeType,
				                                                                              mData.mCanRemove,
				                                                                              mData.mButtonType,
				                                                                              PictureSortType.SIZEOF ,
				                                                                              mData.mEquippingList,
				                                                                              mData.mIsCannotEvolutionLabelUIActive,
				                                                                              mData.mIsEquippingLabelUIActive,
				                                                                              mData.mOwnershipCharId,
																							  mData.mBacked,
				                                                                              mData.mCanceledSelect,
				                                                                              mData.mDecided,
				                                                                              mData.mRemoved,
				                                                                              mData.mIsSendGetCostumeDeckList,
															                                  mData.mCanChangeFavorite,
				                                                                              null,
				                                                                              mData.mBackgroundTextureType,
															                                  mData.mPreended,
				                                                                              true);

				// This screen's object is passed along so the picture list can hide it.
				UI.MainMenu.PictureList.PictureListUIRoot.FindOrInstantiateFromCostumeList(pictureListUIRootData, gameObject);
			});
		}

		void OnDecided()
		{
			// The selection reaches mDecided only after the slide-out; FindOrInstantiate's wrapper
			// then returns to the opener.
			Preend(() => mData.mDecided.Call(mSelectedItemList));
		}

		void OnRemoved()
		{
			Preend(() =>
			{
				// The removal callback runs first, then Back returns to the opener.
				mData.mRemoved.Call();
				Back();
			});
		}

		void AddChangeDataEvent()
		{
			//コスチュームタイプが変更され、コスチュームの表示が切り替わるタイミング
			mSelectedCostumeType.mChanged += () =>
			{
				SetTopUIDisp();
				ClearAndCreateCostumeListUI();
			};

			//ソートタイプが変更され、コスチュームの表示が切り替わるタイミング
			mSelectedSortType.mChanged += () =>
			{
				// The choice is stored in the static field so later openings can reuse it.
				mSelectedCostumeSortType = mSelectedSortType.Value;
				SetTopUIDisp();
				ClearAndCreateCostumeListUI();
			};

			//選択しているコスチュームが変更されたタイミング
			mSelectedItemList.mChanged += () =>
			{
				SetTopUIDisp();
				// On a selection change only the existing cells are updated rather than rebuilt;
				// ElementAtOrDefault returns null for a cell index beyond the list, and such a
				// cell is skipped.
				mCostumeListUI.List.ForEach(c =>
				{
					var costumeData = mCostumeListAtCostumeType.ElementAtOrDefault(c.Index);
					if (costumeData != null)
					{
						c.SetIsSelected(mSelectedItemList.ContainsCostume(costumeData.CostumeUniqId));
					}
				});
			};

			//一覧の表示タイプが変更され、カード全体の見た目が切り替わるタイミング
			mSelectedDrawType.mChanged += () =>
			{
				mCostumeListUI.List.ForEach(c => c.SetDrawType(mSelectedDrawType.Value));
			};
		}

		void ClearAndCreateCostumeListUI()
		{
			// Cells are recreated for the filtered count, with SCROLL_ITEM_COUNT passed as the
			// per-cell costume count.
			mCostumeListUI.ClearAndCreate(SCROLL_ITEM_COUNT, mCostumeListAtCostumeType.Count);
		}

		List<CostumeDataWithMst> GetCostumeListInPage()
		{
			var filter = mSelectedFilterData;
			var charId = mData.mOwnershipCharId;

			// Sorting a copy leaves the manager's shared list in its original order.
			var costumeList = mCostumeList.ToList();
			costumeList.SortBySortType(mSelectedSortType.Value);

			// An owner id of 0 accepts every owner, each SIZEOF value removes that restriction,
			// and hair is dropped unless mCanSelectHair is set.
			return costumeList
				.Where(c => charId == 0 || c.CostumeMst.OwnershipCharId == charId)
				.Where(c => c.CostumeType.ContainsAny(mSelectedCostumeType.Value.ToCostumeTypeList()))
				.Where(c => filter.mCostumeType == COSTUME_TYPE.SIZEOF || c.CostumeType == filter.mCostumeType)
				.Where(c => filter.mAttributeType == ATTRIBUTE_TYPE.SIZEOF || c.AttributeType == filter.mAttributeType)
				.Where(c => filter.mRarityType == RARITY_TYPE.SIZEOF || c.RarityType.ContainsAny(filter.mRarityType.ToRarityTypeList()))
				.Where(c => mData.mCanSelectCostumeType == COSTUME_TYPE.SIZEOF || c.CostumeType == mData.mCanSelectCostumeType)
			    .Where(c => mData.mCanSelectHair || c.CostumeType != COSTUME_TYPE.HAIR)
				.ToList();
		}

		/// <summary>
		/// 終了時の処理
		/// </summary>
		protected override void DoOnDestroy()
		{
			// This stops a pending DoOnEnable chain at its wait step.
			mIsDestroyed = true;
		}
	}
}
