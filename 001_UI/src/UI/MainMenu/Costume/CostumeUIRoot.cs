/*
 * Runs the costume organizing screen, where the player edits seven decks: each member's costumes,
 * five picture cards, the team line-up and the group name, with a 3D avatar and camera previewing
 * the selected member. DoAwake builds the sub-screens and wires their callbacks, and DoOnEnable
 * chains fade-in, data fetch, LWF load, content load and slide-in. Edits go into the cached deck
 * list and mSelectedPictureDeckList, and changes of page or position redraw the sub-screens
 * through Selectable change handlers. Preend sends every edit to the server before sliding out.
 * Auto and AutoPicture fill a deck greedily under the player's cost limit.
 */
using System;
using UnityEngine;
using Common;
using Common.Settings;
using Common.UI;
using LordaNia;
using UI.MainMenu.Costume.CostumeOrganize;
using UI.MainMenu.Costume.PictureOrganize;
using UI.MainMenu.Costume.UnitOrganize;
using UI.MessageBox;
using UI.MainMenu.PictureList;
using UI.MainMenu.CostumeList;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace UI.MainMenu.Costume
{
	/// <summary>
	/// 制服
	/// </summary>
	public sealed class CostumeUIRoot : UIRootBase
	{
		/// <summary>
		/// Slots used only by Auto and RandomAuto to plan a deck. TOP, BOTTOM and SHOE are shared
		/// by all members, while the _1, _2 and _3 accessory slots are written to the LEFT, CENTER
		/// and RIGHT members.
		/// </summary>
		private enum UniqCostumeType
		{
			TOP,
			BOTTOM,
			SHOE,
			HEADACC_1,
			FACEACC_1,
			BACKACC_1,
			HEADACC_2,
			FACEACC_2,
			BACKACC_2,
			HEADACC_3,
			FACEACC_3,
			BACKACC_3
		}
		
		/// <summary>
		/// Number of picture card slots in one deck. AutoPicture, AutoPicture's random variant and
		/// RemoveAllPicture use the literal 5 for the same count.
		/// </summary>
		const int NUM_PICTURE_DECK_ITEM = 5;
		/// <summary>
		/// True while the accent button has been pressed and the next costume icon tap picks the
		/// accent costume rather than opening the costume list.
		/// </summary>
		private readonly Selectable<bool> mIsSelectingAccentCostume = new Selectable<bool>();
		/// <summary>
		/// Zero-based page index, from 0 to DECK_MAX - 1. Deck ids are one-based, so SelectedDeckId
		/// adds one: page 2 is deck 3.
		/// </summary>
		private readonly Selectable<int> mSelectedPage = new Selectable<int>();
		private readonly Selectable<POSITION_TYPE> mSelectedPositionType = new Selectable<POSITION_TYPE>();
		private readonly Selectable<string> mGroupName = new Selectable<string>();
		/// <summary>
		/// Local picture card selection for all seven decks. It is edited freely on this screen and
		/// only written back and sent in PreendInCostumeList.
		/// </summary>
		private readonly SelectedPictureDeckList mSelectedPictureDeckList = new SelectedPictureDeckList();
		private int SelectedDeckId { get { return mSelectedPage.Value + 1; } }
		/// <summary>
		/// Number of decks, and so of pages. The arrows cycle the page within this count.
		/// </summary>
		const int DECK_MAX = 7;
		private TopUI mTopUI;
		private CostumeOrganizeUI mCostumeOrganizeUI;
		private UI.MainMenu.Costume.UnitOrganize.UnitOrganizeUI mUnitOrganizeUI;
		private PictureOrganizeUI mPictureOrganizeUI;
		private AccentFadeUI mAccentFadeUI;
		private ChangeMemberDialogUI mChangeMemberDialogUI;
		private SubCharacterListUI mSubCharacterListUI;
		
		private WidgetUI mBackButtonUI;
		
		private MainMenu_Costume_Glitter mGlitterLWF;
		
		private GroupData mGroupData;
		private DeckList mDeckList;
		private IList<CharacterData> mCharList;
		private IList<CostumeDataWithMst> mCostumeList;
		
		/// <summary>
		/// Member position whose slot the change member dialog fills. It is recorded when the
		/// dialog opens and read when a character is picked.
		/// </summary>
		private POSITION_TYPE mChangingPositionType;
		/// <summary>
		/// Costume type whose icon was tapped, kept while the costume list is open.
		/// </summary>
		private COSTUME_TYPE mChangingCostumeType;
		
		/// <summary>
		/// Rows shown in the sub character list. A click index is looked up here to get the picked
		/// character id.
		/// </summary>
		private SubCharacterListUIData mSubCharacterListUIData;
		
		/// <summary>
		/// Stored on the first content load only.
		/// </summary>
		private string mInitGroupName;
		/// <summary>
		/// False until the first DoOnEnable finishes. It makes the costume deck list fetch happen
		/// only on the first enable.
		/// </summary>
		private bool mIsStart;

		/// <summary>
		/// Set while the screen is closing or handing over to another list. Most click checks read
		/// it so input stops during sends and slide-outs.
		/// </summary>
		private bool mIsEnded = false;
		private CharaAvatarController mCharaAvatarController;
		private CameraController mCameraController;
		/// <summary>
		/// Set by the avatar callbacks once the avatar has finished its costume update, and cleared
		/// by UpdateAvatarCharId. DoLateUpdate enables the camera only while this is true and the
		/// slide-in is done.
		/// </summary>
		private bool mCameraEnabled;
		/// <summary>
		/// True for one frame after a sub-screen becomes active. This blocks the buttons that
		/// switch between sub-screens so a second tap in the same frame is ignored.
		/// </summary>
		private bool mIsChangingPage;
		/// <summary>
		/// False until DoLoadContent has run once. It guards the one-time seeding of page, group
		/// name and picture decks from server data.
		/// </summary>
		private bool mIsStarted = false;
		private SlideAnimator mSlideAnimator;
		public bool IsDebugMode;
		
		protected override void DoAwake()
		{
			// Turns on the front 2D layer that holds the glitter effect and the change member
			// dialog, which are looked up further down.
			var front = gameObject.FindGameObjectWithLog("Costume2DRoot/Front");
			front.SetActive(true);
			
			// CENTER is the member selected when the screen opens.
			mSelectedPositionType.SetValueIfNotEqual(POSITION_TYPE.CENTER);
			
			var stageAvatarRoot = gameObject.FindGameObjectWithLog("Costume3DRoot");
			mCharaAvatarController = new CharaAvatarController(stageAvatarRoot);
			mCameraController = new CameraController(mCharaAvatarController, gameObject);
			
			// These three parts slide in on enable and slide out before leaving the screen or
			// opening a list.
			mSlideAnimator = new SlideAnimator(gameObject);
			mSlideAnimator.Add(SlideAnimType.LEFT, "Costume2DRoot/Back/Title");
			mSlideAnimator.Add(SlideAnimType.RIGHT, "Costume2DRoot/Back/Base");
			mSlideAnimator.Add(SlideAnimType.RIGHT, "Costume2DRoot/Background/Base");

			var uiRoot = gameObject.FindGameObjectWithLog("Costume2DRoot");
			var uiBack = uiRoot.FindGameObjectWithLog("Back");
			var uiBase = uiBack.FindGameObjectWithLog("Base");
			var uiFront = uiRoot.FindGameObjectWithLog("Front");
			// Both the change member dialog and the sub character list are built under this dialog
			// base.
			var uiBanArea = uiFront.FindGameObjectWithLog("Base/UnitUI/ChangeMemberDialog/Base");
			
			mTopUI = new TopUI(uiBase);
			mCostumeOrganizeUI = new UI.MainMenu.Costume.CostumeOrganize.CostumeOrganizeUI(uiBase, "CostumeUI");
			mUnitOrganizeUI = new UI.MainMenu.Costume.UnitOrganize.UnitOrganizeUI(uiBase, "UnitUI");
			mPictureOrganizeUI = new PictureOrganizeUI(uiBase, "PictureUI");
			
			mAccentFadeUI = new AccentFadeUI(uiBase, "CostumeUI/AccentFade");
			mChangeMemberDialogUI = new ChangeMemberDialogUI(uiBanArea);
			mSubCharacterListUI = new SubCharacterListUI(uiBanArea, "SubCharacterList");
			
			mBackButtonUI = new WidgetUI(uiBack, "Title/BackButton");

			mGlitterLWF = new MainMenu_Costume_Glitter(uiFront, "GlitterLWF");
			
			// Starts with only the costume sub-screen visible. The later SetActive calls repeat
			// this state before the mBecameActive handlers are attached.
			mPictureOrganizeUI.SetActive(false);
			
			// Runs when the avatar has applied a costume change. It plays the glitter, allows the
			// camera again and, for a specific costume type, snaps the camera to that part. After
			// CostumeUISettings.CameraWaitSeconds it eases back to SIZEOF, which is used as the
			// whole-body view.
			mCharaAvatarController.mChangedCostume = (changedCostumeType) =>
			{
				mGlitterLWF.LabelStart(false);
				mCameraEnabled = true;
				
				// SIZEOF arrives when no single costume type changed, for example after a member
				// swap. In that case the camera keeps its current target.
				if(changedCostumeType != COSTUME_TYPE.SIZEOF)
				{
					mCameraController.SetCostumeTypeImmediate(changedCostumeType);
					CoroutineUtils.CallWaitForSeconds(CostumeUISettings.CameraWaitSeconds, () => 
					{
						mCameraController.SetCostumeType(COSTUME_TYPE.SIZEOF);
					});
				}
			};
			
			// Without a costume change there is nothing to focus on, so the camera is simply
			// allowed again.
			mCharaAvatarController.mNotChangedCostume = () =>
			{
				mCameraEnabled = true;
			};
			
			mBackButtonUI.mCanClick += () => !mIsEnded;
			
			mBackButtonUI.mClicked += () =>
			{
				// Saves all edits and slides out, then loads the home screen.
				Preend(LevelLoader.LoadHomeUI);
			};
		
			mBackButtonUI.SetCanClickAndLongPressWhenSync(false);
			
			AddTopUIEvent();
			AddCostumeOrganizeUIEvent();
			AddUnitOrganizeUIEvent();
			AddPictureOrganizeUIEvent();
			AddChangeMemberDialogUIEvent();
			AddChangeDataEvent();
			
			// Any edit to the picture selection redraws the picture sub-screen.
			mSelectedPictureDeckList.mChanged = SetPictureOrganizeUIDisp;
			
			mCostumeOrganizeUI.SetActive(true);
			mUnitOrganizeUI.SetActive(false);
			mPictureOrganizeUI.SetActive(false);
			
			// Each sub-screen redraws from the current deck when it becomes active, and starts the
			// one-frame ChangePage lock.
			mCostumeOrganizeUI.mBecameActive = () =>
			{
				SetCostumeOrganizeUIDisp();
				ChangePage();
			};
			
			mUnitOrganizeUI.mBecameActive = () =>
			{
				SetUnitOrganizeUIDisp();
				ChangePage();
			};
			
			mPictureOrganizeUI.mBecameActive = () =>
			{
				SetPictureOrganizeUIDisp();
				ChangePage();
			};
		}

		/// <summary>
	    /// オンエーブルの時に呼ばれます
		/// </summary>
		protected override void DoOnEnable()
		{
			// Runs on every enable, not only the first. The steps below run one after another
			// through SyncTaskList.
			SoundManager.PlayBgm(BGMType.HOME);
			IsDebugMode = false;
			CostumeDeckListManager.IsDebugMode = IsDebugMode;
			mSlideAnimator.ReadyIn();

			var syncTaskList = new SyncTaskList();
			syncTaskList.AddTask(FadeManager.FadeIn);
			syncTaskList.AddTask(GameClientProtocol.Prestart);

			// The costume deck list comes from the server only on the first enable. Later enables
			// reuse the cached list along with the local edits.
			if(!mIsStart)
			{
				syncTaskList.AddTask(CostumeDeckListManager.SendGetCostumeDeckList);
			}

			syncTaskList.AddTask(LoadLWF);
			syncTaskList.AddFunc(LoadContent);
			syncTaskList.AddTask(mSlideAnimator.StartIn);
			// Escape and the top menu buttons are enabled only after slide-in, so Preend cannot
			// start before the content exists.
			syncTaskList.AddFunc(() =>  CanEscape = true);
			// Routes the player top bar's menu buttons through Preend so edits are sent before
			// leaving. DoOnDestroy resets this.
			syncTaskList.AddFunc(() => PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend);
			syncTaskList.Start();
			
			mIsStart = true;
			mIsEnded = false;
		}
		
		private void SendSetDeckId (Action onCompleted = null)
		{
			// The send gets onCompleted. The center character id is set locally at once from the
			// cached deck and does not wait for the reply.
			GroupDataManager.SendSetDeckId (SelectedDeckId, onCompleted, ErrorMessageBoxManager.OpenNoHandlingRpc);
			
			var deckList = CostumeDeckListManager.DeckList.List;
			var deckData = deckList.FindAtDeckId (SelectedDeckId);
			var deckCharList = deckData.deck_char_list;
			// The center member of the selected deck becomes the group's center character.
			var deckCharData = deckCharList.FindAtPositionType (POSITION_TYPE.CENTER);
			GroupDataManager.SetCenterCharId (deckCharData.CharId);
		}
		
		/// <summary>
		/// カードと編成が同じ遷移先で使われている場合の表示遷移終了処理
		/// </summary>
		private void PreendInCostumeList(Action onCompleted = null, Action onFailed = null)
		{
			// Copies the local picture selection into PictureDeckListManager.List before any send,
			// so the cached list matches what SendSetPictureDeck sends.
			SetDeckList ();
			
			// Steps run in order: costumes, then cards, then team, then deck id.
			// SendSetCostumeDeckCostume only reports success when the result is not an emblem-low
			// error, and on that error it calls onFailed instead.
			var syncTaskList = new SyncTaskList(onCompleted);

			//制服の送信.
			syncTaskList.AddTask(onEnded => SendSetCostumeDeckCostume(onEnded, onFailed));
			
			//絵カードの送信
			syncTaskList.AddTask(SendSetPictureDeck);
			
			//編成の送信
			syncTaskList.AddTask(SendSetCostumeDeckUnit);
			
			// Sends the deck shown when leaving as the selected deck. This makes the page the
			// player ended on the active deck.
			syncTaskList.AddTask(SendSetDeckId);

			syncTaskList.AddFunc(() => {});
			
			syncTaskList.Start();
		}
		
		/// <summary>
		/// 編成を送信し、閉じるアニメーションを流してから処理を開始する
		/// </summary>
		/// <param name="onCompleted">閉じるアニメーションを流した後の処理</param>
		private void Preend(Action onCompleted = null)
		{
			// Input stops until a send fails; the group name (sent only when changed) and the
			// decks are saved before the slide-out.
			mIsEnded = true;
			CanEscape = false;
			Action onFailed = () =>
			{
				mIsEnded = false;
				CanEscape = true;
			};
			
			var syncTaskList = new SyncTaskList(onCompleted);
			// If the group name send fails, the chain does not reach PreendInCostumeList. The
			// player gets the SYSTEM_017 dialog and input is restored.
			syncTaskList.AddTask(onEnded => GroupDataManager.SendSetGroupName(mGroupName.Value, onEnded, () =>
			{
				onFailed();
				MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SYSTEM_017);
			}));
			// onFailed is passed down so an emblem-low result from the costume send also restores
			// input.
			syncTaskList.AddTask(onEnded => PreendInCostumeList(onEnded, onFailed));
			// The slide-out runs only after every send has completed, and then onCompleted (such
			// as loading home) runs.
			syncTaskList.AddTask(mSlideAnimator.StartOut);
			syncTaskList.Start();
		}
		
		private void LoadLWF(Action onEnded)
		{
			// Loads the glitter LWF asset and calls onEnded when it is ready, so the chain waits
			// for it.
			mGlitterLWF.Load(onEnded);
		}

		/// <summary>
	    /// コンテンツのロードが開始された時に呼ばれます
		/// </summary>
		protected override void DoLoadContent()
		{
			// Takes the manager caches by reference. Edits to mDeckList from here on change the
			// shared deck list that the costume and unit sends use.
			mGroupData = GroupDataManager.GroupData;
			mDeckList = CostumeDeckListManager.DeckList;
			mCharList = CostumeDeckListManager.CharList;
			mCostumeList = CostumeListManager.CostumeList;
						
			if(!mIsStarted)
			{
				// First load only: the page starts on the server's current deck id, for example
				// DeckId 4 gives page 3. The WithoutCallback setters keep the change handlers from
				// redrawing before the data is in place.
				mSelectedPictureDeckList.SetWithoutCallback(PictureDeckListManager.List);
				mSelectedPage.SetValueWithoutCallback(mGroupData.DeckId - 1);
				mInitGroupName = mGroupData.group_name;
				mGroupName.SetValueWithoutCallback(mGroupData.group_name);
				// The group name input starts empty, while mGroupName holds the actual name.
				mUnitOrganizeUI.SetGroupNameStartingValue(string.Empty);
			}
			
			// Shows the avatar for the selected position and deck without a change animation.
			UpdateAvatarCharId(false);
			
			mCostumeOrganizeUI.SetSelectedPositionType(mSelectedPositionType.Value);
			
			SetTopUIDisp();
			
			SetCostumeOrganizeUIDisp();
			
			SetUnitOrganizeUIDisp();
			
			// The sub character list gets one row per owned character. Its contents are filled
			// when the change dialog opens.
			mSubCharacterListUI.Create(mCharList.Count);
			
			mIsStarted = true;
		}

		/// <summary>
	    /// 制服データを送信
		/// </summary>
		private void SendSetCostumeDeckCostume (Action onSucceeded = null, Action onFailed = null)
		{
			CostumeDeckListManager.SendSetCostumeDeckCostume(data =>
			{
                // Only RC_EMBLEM_LOW_ERROR is treated as failure. Every other result code
                // continues the chain as success. Call appears to be a null-tolerant invoke
                // helper, since both callbacks default to null.
                RESULT_CODE resultCode = (RESULT_CODE)data.mResultCode;
				
				switch(resultCode)
				{
				case RESULT_CODE.RC_EMBLEM_LOW_ERROR:
					onFailed.Call();
					break;
				default:
					onSucceeded.Call();
					break;
				}
			});
		}
		
		private void SendSetPictureDeck(Action onCompleted = null)
		{
			// One entry per deck, seven in all. Index i holds deck id i + 1, cast to byte, with
			// that deck's picture ids from the local selection.
			var list = new LordaNia.PictureDeckData[7];

			7.Times(i =>
			{
				var deckId = i + 1;
				var data = new LordaNia.PictureDeckData((byte)deckId, mSelectedPictureDeckList.ToArray(deckId));
				list[i] = data;
		    });

			PictureDeckListManager.SendActionSetPictureDeck(list, onCompleted);
		}
		
		/// <summary>
		/// Only RC_SUCCESS calls onSucceeded, and other result codes leave it uncalled.
		/// </summary>
		private void SendSetCostumeDeckUnit(Action onSucceeded = null)
		{
			CostumeDeckListManager.SendSetCostumeDeckUnit(resultCode =>
            {
                switch(resultCode)
				{
				case RESULT_CODE.RC_SUCCESS:
					onSucceeded.Call();
					break;
				default:
					break;
				}
            });
		}
		
		/// <summary>
		/// Looks up the member at positionType in the currently shown deck.
		/// </summary>
		private DeckCharData GetDeckCharData(POSITION_TYPE positionType)
		{
			return mDeckList.List.GetDeckCharData(SelectedDeckId, positionType);
		}
		
		/// <summary>
		/// Returns the costume of costumeType worn by the selected member in the shown deck. It can
		/// be null, which mCanLongPressCostumeIconUI uses to refuse the long press on empty slots.
		/// </summary>
		private CostumeDataWithMst GetCostumeData(COSTUME_TYPE costumeType)
		{
			return mDeckList.List.GetCostumeData(SelectedDeckId, mSelectedPositionType.Value, costumeType);
		}
		
		private void SetTopUIDisp()
		{
			var data = new TopUIData(SelectedDeckId, DECK_MAX);
			
			mTopUI.SetDisp(data);
		}
		
		/// <summary>
		/// 制服の表示変更
		/// </summary>
		private void SetCostumeOrganizeUIDisp()
		{
			// Gathers everything the costume sub-screen shows for the current deck and selected
			// member: the deck's costumes, pictures, all members and the cost against the limit.
			var deckId = SelectedDeckId;
			var deckList = mDeckList.List;
			
			var deckData = deckList.FindAtDeckId(deckId);
			var deckCharList = deckData.deck_char_list;
			var deckCharData = deckCharList.FindAtPositionType(mSelectedPositionType.Value);
			var costumeList = deckList.GetCostumeUniqList (deckId, mCostumeList);
			var pictureData = mSelectedPictureDeckList.ToPictureDeckData(deckId);
			
			var data = new CostumeOrganizeUIData
			(
				costumeList,
				deckData,
				pictureData,
				deckCharData,
				deckCharList,
				GetTotalCost (deckId),
				PlayerDataManager.CostLimit
			);
			
			mCostumeOrganizeUI.SetDisp(data);
		}
		
		/// <summary>
		/// Costumes of every member of deckId, resolved against the owned costume list.
		/// GetTotalCost uses it to sum costume costs.
		/// </summary>
		private CostumeDataWithMst[] GetCostumeUniqList(int deckId)
		{
			var deckList = mDeckList.List;
			var costumeList = deckList.GetCostumeUniqList (deckId, mCostumeList);
			return costumeList;
		}
		
		private void SetUnitOrganizeUIDisp()
		{	
			// Passes mGroupName.Value, the name as edited on screen, rather than the stored group
			// name.
			var data = new UnitOrganizeUIData(mGroupData, mGroupName.Value, mCharList, mDeckList.List, SelectedDeckId);
			
			mUnitOrganizeUI.SetDisp(data);
		}
		
		/// <summary>
		/// 絵カード編成の表示変更
		/// </summary>
		private void SetPictureOrganizeUIDisp()
		{
			var deckId = SelectedDeckId;
			var pictureData = mSelectedPictureDeckList.ToPictureDeckData(deckId);
			
			// Numbers the card slots from 1. For example, the third picture id becomes item 3.
			var data2 = pictureData.picture_uniq_id_list.Select((val, index) => new PictureOrganize.PictureItemUIData(index+1, val)).ToArray();
			
			mPictureOrganizeUI.SetDisp(GetTotalCost(deckId), PlayerDataManager.CostLimit, data2);
		}
		
		/// <summary>
		/// Cost of one deck is the costumes worn by all members plus its locally selected picture
		/// cards, combined by IdolUtils.GetTotalCost. Both the costume and picture screens show it
		/// against CostLimit.
		/// </summary>
		private int GetTotalCost(int deckId)
		{
			var uniqIdArray = GetCostumeUniqList(deckId).Select(c => c.CostumeUniqId).ToArray();
			var pictureUniqIdArray = mSelectedPictureDeckList.ToArray(deckId);
			
			var totalCost = IdolUtils.GetTotalCost(uniqIdArray, pictureUniqIdArray);
			
			return totalCost;
		}
		
		private void AddTopUIEvent()
		{
			// Page arrows are blocked once the screen starts closing.
			mTopUI.mCanClick = () => !mIsEnded;
			
			mTopUI.mClickedLeftArrowUI = () =>
			{
				// Steps the page by -1 or +1 within DECK_MAX through Repeat. Assigning Value lets
				// the mSelectedPage handlers from AddChangeDataEvent redraw every sub-screen and
				// the avatar.
				mSelectedPage.Value = mSelectedPage.Value.Repeat(-1, DECK_MAX);
			};
			
			mTopUI.mClickedRightArrowUI = () =>
			{
				mSelectedPage.Value = mSelectedPage.Value.Repeat(1, DECK_MAX);
			};
		}
		
		/// <summary>
		/// Raises mIsChangingPage for one frame. The sub-screen switch buttons check it, so a tap
		/// in the frame of a switch is ignored.
		/// </summary>
		private void ChangePage()
		{
			mIsChangingPage = true;
			
			CoroutineUtils.CallWaitForOneFrame(() =>
			{
				mIsChangingPage = false;
			});
		}
		
		private void AddCostumeOrganizeUIEvent()
		{
			mCostumeOrganizeUI.mCanClickButtonUI = () => !mIsEnded;
			
			mCostumeOrganizeUI.mClickedCharacterIconUI = positionType =>
			{
				// Only a different position triggers the mSelectedPositionType handler, which
				// redraws the costume view and the avatar.
				mSelectedPositionType.SetValueIfNotEqual(positionType);
			};
			
			mCostumeOrganizeUI.mCanClickUnitOrganizeButtonUI = () => !mIsChangingPage && !mIsEnded;
			
			mCostumeOrganizeUI.mClickedUnitOrganizeButtonUI = () =>
			{
				// Shows the unit sub-screen and hides the costume one. The unit screen's
				// mBecameActive then redraws it.
				IdolUtils.ChangeActive(mUnitOrganizeUI, mCostumeOrganizeUI);
			};
			
			mCostumeOrganizeUI.mClickedAutoButtonUI = Auto;
				
			mCostumeOrganizeUI.mClickedGlassButtonUI = () => 
			{ 
			};
			
			// A long press needs a costume in that slot, because OpenCostumeDetailUI reads its
			// uniq id.
			mCostumeOrganizeUI.mCanLongPressCostumeIconUI = (costumeType) =>
            {
				var costumeData = GetCostumeData(costumeType);
            	return costumeData != null;
            };
            
            mCostumeOrganizeUI.mLongPressedCostumeIconUI = costumeType =>
            {
                OpenCostumeDetailUI (GetCostumeData (costumeType));
            };
			
			// Enters accent mode. The next costume icon tap sets the accent instead of opening the
			// list.
			mCostumeOrganizeUI.mClickedChangeAccentButtonUI = () => 
			{
				mIsSelectingAccentCostume.Value = true;
				
				mAccentFadeUI.Active();
			};
			
			mCostumeOrganizeUI.mClickedCostumeIconUI = costumeType =>
			{
				if(!mIsSelectingAccentCostume.Value)
				{
					// Outside accent mode, input is blocked and the screen slides out before the
					// costume list opens over it.
					mIsEnded = true;
					
					mChangingCostumeType = costumeType;
					
					mSlideAnimator.StartOut(() =>
					{
						// Deck, position and costume type are copied into locals so the list
						// callbacks still edit the slot that was tapped, even if fields change
						// later.
						var deckId = SelectedDeckId;
						var deckList = mDeckList.List;
						var deckData = deckList.FindAtDeckId(deckId);
						var deckCharList = deckData.deck_char_list;
						var deckCharData = deckCharList.FindAtPositionType(mSelectedPositionType.Value);
						var costumeList = deckCharData.GetCostumeList();
						var changingCostumeType = mChangingCostumeType;
						var selectedPositionType = mSelectedPositionType.Value;
						// Uniq ids of costumes already worn in this deck, skipping empty slots,
						// passed to the list alongside the tapped slot's current id.
						var costumeDataUniqIdList = deckCharList.GetCostumeUniqList()
												.Where(c => c != null)
												.Select(c => c.CostumeUniqId)
												.ToArray();
													
						var costumeData = costumeList.FindAtCostumeType(costumeType);
						// The tapped slot's current costume, or the default id when empty. It is
						// the costume replaced or removed by the list callbacks below.
						var costumeUniqId = costumeData.GetCostumeUniqIdOrDefault();
							
						var isAcc = costumeType.IsAcc();
						
						var charIdUniqArray = deckData.deck_char_list.GetCostumeUniqList()
											.Select(c => c.CostumeUniqId)
											.ToArray();

						// The member's character id is passed to the list only when the tapped
						// slot holds hair. Otherwise 0 is passed.
						var isHear = costumeData!=null ? (costumeData.CostumeType == COSTUME_TYPE.HAIR) : false;
						var selectedCharId = isHear ? deckCharData.CharId : 0;
					
						CostumeListUIRoot.FindOrInstantiate(gameObject, 1, new uint[] { costumeUniqId }, costumeDataUniqIdList,
						                                    false, costumeType, isAcc,
															ButtonType.DECIDE, CostumeSortType.SIZEOF, charIdUniqArray,
															false, true, selectedCharId, true,
															null, list =>
						{
							// Deciding in the list writes its first picked costume into the
							// captured slot.
							OnChangedList(list[0], deckId, changingCostumeType, selectedPositionType, costumeUniqId);
						}, () =>
						{
							// Removing in the list clears the captured slot.
							OnRemoved(deckId, changingCostumeType, selectedPositionType, costumeUniqId);
						}, false, true, 
						null, ListBackgroundTextureType.DEFAULT, PreendInCostumeList);
					});
				}
				else
				{
					// In accent mode the tapped type becomes the accent costume of the CENTER
					// member, whichever member is selected. The appeal total is redrawn and the
					// mode ends.
					mIsSelectingAccentCostume.Value = false;
					
					mDeckList.SetAccentCostumeType(SelectedDeckId, costumeType, POSITION_TYPE.CENTER);
					mCostumeOrganizeUI.SetIsAccent(costumeType);
					SetTolalAppealDisp();
					
					mAccentFadeUI.Deactive();
				}
			};
			
			mCostumeOrganizeUI.mClickedPictureSetButtonUI = () =>
			{
				// Shows the picture sub-screen and hides the costume one.
				IdolUtils.ChangeActive(mPictureOrganizeUI, mCostumeOrganizeUI);
			};
		}
		
		private void SetTolalAppealDisp()
		{
			var deckId = SelectedDeckId;
			var pictureData = mSelectedPictureDeckList.ToPictureDeckData(deckId);
				
			// Total appeal of the shown deck with its locally selected picture cards, computed
			// with attribute NON.
			mCostumeOrganizeUI.SetTolalAppeal(LiveScene.GetTotalAppeal(mDeckList.List.FindAtDeckId(SelectedDeckId), pictureData, null, false, ATTRIBUTE_TYPE.NON));
		}
		
		private void OnChangedList(uint newCostumeUniqId, int deckId, COSTUME_TYPE changingCostumeType, POSITION_TYPE selectedPositionType, uint oldCostumeUniqId)
		{
			// Replaces oldCostumeUniqId with newCostumeUniqId in the slot, then redraws. The
			// avatar plays a costume change only when the id really differs, so picking the same
			// costume does not move the camera.
			mDeckList.SetCostume(deckId, oldCostumeUniqId, newCostumeUniqId, changingCostumeType, selectedPositionType, false);
			SetCostumeOrganizeUIDisp();
			UpdateAvatarCharId(oldCostumeUniqId != newCostumeUniqId, changingCostumeType);
		}
		
		private void OnRemoved(int deckId, COSTUME_TYPE changingCostumeType, POSITION_TYPE selectedPositionType, uint oldCostumeUniqId)
		{
			// Writes 0 into the slot to leave it empty. A change is animated only if the slot held
			// something before.
			mDeckList.SetCostume(deckId, oldCostumeUniqId, 0, mChangingCostumeType, mSelectedPositionType.Value, false);
			SetCostumeOrganizeUIDisp();
			UpdateAvatarCharId(oldCostumeUniqId != 0, mChangingCostumeType);
		}
		
		private void AddUnitOrganizeUIEvent()
		{
			// Every unit screen button is blocked once the screen starts closing.
			mUnitOrganizeUI.mCanClickButtonUI = () => !mIsEnded;
			
			mUnitOrganizeUI.mCanClickCostumeOrganizeButtonUI = () => !mIsChangingPage && !mIsEnded;
			
			mUnitOrganizeUI.mClickedCostumeOrganizeButtonUI = () =>
			{
				IdolUtils.ChangeActive(mCostumeOrganizeUI, mUnitOrganizeUI);
			};
			
			mUnitOrganizeUI.mClickedPictureSetButtonUI = () =>
			{
				IdolUtils.ChangeActive(mPictureOrganizeUI, mUnitOrganizeUI);
			};
			
			// Opens the member change dialog for one position. The list is built from that
			// position's current member and the owned characters, and the position is kept for the
			// pick handler.
			mUnitOrganizeUI.mClickedChangeButtonUI = (positionType) =>
			{
				mChangingPositionType = positionType;
				mChangeMemberDialogUI.Open();
				
				mSubCharacterListUIData = new SubCharacterListUIData(mDeckList.List.GetDeckCharData(SelectedDeckId, positionType), mCharList);

				mSubCharacterListUI.SetDisp(mSubCharacterListUIData);
			};
			
			// Each edit of the name input updates mGroupName. Preend sends the value as it is at
			// that time.
			mUnitOrganizeUI.mChangedGroupNameInputUI = value => mGroupName.Value = value;
		}
		
		private void AddPictureOrganizeUIEvent()
		{
			mPictureOrganizeUI.mClickedPictureCardUI = (index) =>
			{
				// Tapping a card slot slides out and opens the picture list for this deck.
				// Deciding sets that slot to the first picked id, and removing sets it to 0. Each
				// SetPictureUniqId goes through mSelectedPictureDeckList, whose mChanged redraws
				// the picture screen.
				mSlideAnimator.StartOut(() =>
				{
					var deckId = SelectedDeckId;
					var pictureData = mSelectedPictureDeckList.ToPictureDeckData(deckId);
					var pictureUniqIdList = pictureData.picture_uniq_id_list;

					PictureListUIRoot.FindOrInstantiate(gameObject, 1, 
                                    pictureUniqIdList, 
									pictureUniqIdList, 
									true,
                                    COSTUME_TYPE.SIZEOF, true, 
									ButtonType.DECIDE,
									PictureSortType.SIZEOF, 
									pictureUniqIdList,
									false,
									true, 0, null, list =>
				    {
						mSelectedPictureDeckList.SetPictureUniqId(deckId, index, list[0]);
				    }, () =>
					{
						mSelectedPictureDeckList.SetPictureUniqId(deckId, index, 0);
					}, false, false, null, ListBackgroundTextureType.DEFAULT,
                    PreendInCostumeList);
				});
			};
			
			mPictureOrganizeUI.mLongPressedPictureCardUI = (index) =>
			{
				var deckId = SelectedDeckId;
				var pictureData = mSelectedPictureDeckList.ToPictureDeckData(deckId);
				
				// index is the zero-based card slot, used directly on the deck's picture id list.
				var pictureUniqId = pictureData.picture_uniq_id_list[index];
				
				
				PictureDetailDialogManager.OpenFromUniqId(pictureUniqId, true, null);
			};
			
			mPictureOrganizeUI.mClickedAutoButtonUI = AutoPicture;
			
			mPictureOrganizeUI.mClickedCostumeOrganizeButtonUI = () =>
			{
				IdolUtils.ChangeActive(mCostumeOrganizeUI, mPictureOrganizeUI);
			};
			
			mPictureOrganizeUI.mClickedUnitOrganizeButtonUI = () =>
			{
				IdolUtils.ChangeActive(mUnitOrganizeUI, mPictureOrganizeUI);
			};
		}
		
		/// <summary>
		/// Clears all five card slots of the shown deck by writing zero ids.
		/// </summary>
		private void RemoveAllPicture()
		{
			var deckId = SelectedDeckId;
			var array0 = new uint[5];
			mSelectedPictureDeckList.SetPictureUniqIdList(deckId, array0);
		}
		
		private void AddChangeMemberDialogUIEvent()
		{
			// Character rows react only while the change dialog is idle, so picks during its open
			// or close are ignored.
			mSubCharacterListUI.mCanClick += () => mChangeMemberDialogUI.IsIdle;

			mSubCharacterListUI.mClickedWithoutLongPress += (index) =>
			{
				if(mIsEnded) return;
				
				// index is a row of the list built when the dialog opened, and the picked
				// character goes into the position recorded then.
				var charId = mSubCharacterListUIData[index].mCharId;

				// Puts the picked character into mChangingPositionType of the shown deck, then
				// redraws the unit screen and the avatar and closes the dialog.
				mDeckList.SetUnit(SelectedDeckId, charId, mChangingPositionType);
				
				SetUnitOrganizeUIDisp();
				UpdateAvatarCharId(false);
				mChangeMemberDialogUI.Close();
			};

			mChangeMemberDialogUI.mClickedCloseButtonUI += () =>
			{
				if(mIsEnded) return;
				
				mChangeMemberDialogUI.Close();
			};
		}

		private void AddChangeDataEvent()
		{
			// A new member position redraws the costume view, moves the selection marker and
			// reloads the avatar for that member.
			mSelectedPositionType.mChanged += () =>
			{
				SetCostumeOrganizeUIDisp();
				mCostumeOrganizeUI.SetSelectedPositionType(mSelectedPositionType.Value);
				UpdateAvatarCharId(false);
			};
			
			// A new page refreshes every sub-screen and the avatar, because all of them show the
			// selected deck.
			mSelectedPage.mChanged += () =>
			{
				SetTopUIDisp();
				SetCostumeOrganizeUIDisp();
				SetUnitOrganizeUIDisp();
				SetPictureOrganizeUIDisp();
				UpdateAvatarCharId(false);
			};
		}
		
		private void OpenCostumeDetailUI(CostumeDataWithMst costumeDataWithMst)
		{
			// Only reached after mCanLongPressCostumeIconUI confirmed the slot holds a costume.
			CostumeDetailDialogManager.OpenFromUniqId(costumeDataWithMst.GetCostumeUniqIdOrDefault(), true);
		}
		
		/// <summary>
	    /// 毎フレーム呼ばれます
		/// </summary>
		protected override void DoUpdate()
		{
			// The avatar is active only once the slide-in has finished.
			mCharaAvatarController.UpdateActive(mSlideAnimator.IsCompletedIn);
			mCharaAvatarController.Update();
			
			mCameraController.Update();
			
			// Number keys aim the camera at a costume part.
			if(Input.GetKeyDown(KeyCode.Alpha1)) mCameraController.SetCostumeType(COSTUME_TYPE.TOP);
			if(Input.GetKeyDown(KeyCode.Alpha2)) mCameraController.SetCostumeType(COSTUME_TYPE.BOTTOM);
			if(Input.GetKeyDown(KeyCode.Alpha3)) mCameraController.SetCostumeType(COSTUME_TYPE.SHOE);
			
			if(Input.GetKeyDown(KeyCode.Alpha4)) mCameraController.SetCostumeType(COSTUME_TYPE.HEADACC);
			if(Input.GetKeyDown(KeyCode.Alpha5)) mCameraController.SetCostumeType(COSTUME_TYPE.FACEACC);
			if(Input.GetKeyDown(KeyCode.Alpha6)) mCameraController.SetCostumeType(COSTUME_TYPE.BACKACC);
			
			if(Input.GetKeyDown(KeyCode.Alpha6)) mCameraController.SetCostumeType(COSTUME_TYPE.SIZEOF);
			
			// Key 7 fills the shown deck's costumes with random picks under the cost limit.
			if(Input.GetKeyDown(KeyCode.Alpha7)) RandomAuto();
		}
		
		protected override void DoLateUpdate()
		{
			mCharaAvatarController.LateUpdate();
			
			if(mCameraController != null)
			{
				// The camera runs only after the avatar has reported its update and the slide-in
				// is complete. Both conditions are checked every frame.
				mCameraController.SetEnable(mCameraEnabled && mSlideAnimator.IsCompletedIn);
			}
		}

		protected override void DoOnEscape()
		{
			// Escape behaves like the back button: save, slide out, go home.
			Preend(LevelLoader.LoadHomeUI);
		}
		
		private void AutoPicture()
		{
			// Fills the five card slots greedily. The budget is CostLimit minus the cost of the
			// costumes already in the deck. Each round keeps only pictures that still fit and
			// takes the one with the highest RarityType, then removes it from the pool so it is
			// not picked twice. Example: limit 40 and costumes 28 leave 12; with cards costing 5,
			// 5 and 4 the first two fit, and then 10 + 4 is over 12, so the loop ends.
			var deckId = SelectedDeckId;
			var deckData = mDeckList.List.FindAtDeckId(deckId);
			
			var costumeList = deckData.deck_char_list.GetCostumeUniqList();
			var costumeCost = costumeList.GetTotalCost();

			var costLimit = PlayerDataManager.CostLimit - costumeCost;
			
			var beforeList = PictureListManager.PictureList.ToList();
			
			var afterList = new List<PictureDataWithMst>();
			
			for(var i = 0; i < 5; i++)
			{
				var currentTotalCost = afterList.GetTotalCost();
				var pictureList = beforeList.Where(c => currentTotalCost + c.Cost <= costLimit).ToArray();
				
				// Stops early when nothing fits the remaining budget, so fewer than five cards may
				// be set.
				if(pictureList.IsNullOrEmpty()) break;
				
				var picture = pictureList.MaxBy(c => c.RarityType);
				
				afterList.Add(picture);
				beforeList.Remove(c => c.PictureUniqId == picture.PictureUniqId);
			}
			
			var idArray = afterList.ToPictureUniqIdList();
			
			// Replaces the whole card list of the deck. The mChanged handler then redraws the
			// picture screen.
			mSelectedPictureDeckList.SetPictureUniqIdList(deckId, idArray);
		}
		
		/// <summary>
		/// Same budget and loop as AutoPicture, but each round takes a random fitting picture
		/// instead of the rarest.
		/// </summary>
		private void RandomAutoPicture()
		{
			var deckId = SelectedDeckId;
			var deckData = mDeckList.List.FindAtDeckId(deckId);
			
			var costumeList = deckData.deck_char_list.GetCostumeUniqList();
			var costumeCost = costumeList.GetTotalCost();

			var costLimit = PlayerDataManager.CostLimit - costumeCost;
			
			var beforeList = PictureListManager.PictureList.ToList();
			
			var afterList = new List<PictureDataWithMst>();
			
			for(var i = 0; i < 5; i++)
			{
				var currentTotalCost = afterList.GetTotalCost();
				var pictureList = beforeList.Where(c => currentTotalCost + c.Cost <= costLimit).ToArray();
				
				if(pictureList.IsNullOrEmpty()) break;
				
				var picture = pictureList.ElementAtRandom();
				
				afterList.Add(picture);
				
				beforeList.Remove(c => c.PictureUniqId == picture.PictureUniqId);
			}
			
			var idArray = afterList.ToPictureUniqIdList();
			
			mSelectedPictureDeckList.SetPictureUniqIdList(deckId, idArray);
		}
		
		private void Auto ()
		{
			// Plans costumes for the whole deck under CostLimit minus the deck's picture card
			// cost. All members share one top, bottom and shoe, and each member gets up to three
			// accessories.
			var deckId = SelectedDeckId;
			
			var pictureCost = mSelectedPictureDeckList.GetTotalCost(deckId);
			
			var costLimit = PlayerDataManager.CostLimit - pictureCost;
			
			var topList = mCostumeList.FindAllTopToList();
			var bottomList = mCostumeList.FindAllBottomToList();
			var shoeList = mCostumeList.FindAllShoeToList();
			var headaccList = mCostumeList.FindAllHeadaccToList();
			var faceaccList = mCostumeList.FindAllFaceaccToList();
			var backaccList = mCostumeList.FindAllBackaccToList();
			
			// Top, bottom and shoe start at their cheapest owned items, so their cost is reserved
			// before any accessory is chosen. Accessory slots start empty.
			var defaultTop = topList.FindMinCost();
			var defaultBottom = bottomList.FindMinCost();
			var defaultShoe = shoeList.FindMinCost();
			
			var costumeTable = new Dictionary<UniqCostumeType, CostumeDataWithMst>()
			{
				{UniqCostumeType.TOP, defaultTop},
				{UniqCostumeType.BOTTOM, defaultBottom},
				{UniqCostumeType.SHOE, defaultShoe},
				
				{UniqCostumeType.HEADACC_1, null},
				{UniqCostumeType.FACEACC_1, null},
				{UniqCostumeType.BACKACC_1, null},
				
				{UniqCostumeType.HEADACC_2, null},
				{UniqCostumeType.FACEACC_2, null},
				{UniqCostumeType.BACKACC_2, null},
				
				{UniqCostumeType.HEADACC_3, null},
				{UniqCostumeType.FACEACC_3, null},
				{UniqCostumeType.BACKACC_3, null},
			};
			
			// Order matters: each AutoSet sees the cost of everything chosen so far. Clothing is
			// improved first, then the center member's accessories (_2), then left (_1), then
			// right (_3). Earlier slots get first pick from the shared accessory lists, since a
			// chosen item is removed from its list.
			AutoSet(costLimit, costumeTable, UniqCostumeType.TOP, topList);
			AutoSet(costLimit, costumeTable, UniqCostumeType.BOTTOM, bottomList);
			AutoSet(costLimit, costumeTable, UniqCostumeType.SHOE, shoeList);
			AutoSet(costLimit, costumeTable, UniqCostumeType.HEADACC_2, headaccList);
			AutoSet(costLimit, costumeTable, UniqCostumeType.FACEACC_2, faceaccList);
			AutoSet(costLimit, costumeTable, UniqCostumeType.BACKACC_2, backaccList);
			
			AutoSet(costLimit, costumeTable, UniqCostumeType.HEADACC_1, headaccList);
			AutoSet(costLimit, costumeTable, UniqCostumeType.FACEACC_1, faceaccList);
			AutoSet(costLimit, costumeTable, UniqCostumeType.BACKACC_1, backaccList);	
			
			AutoSet(costLimit, costumeTable, UniqCostumeType.HEADACC_3, headaccList);
			AutoSet(costLimit, costumeTable, UniqCostumeType.FACEACC_3, faceaccList);
			AutoSet(costLimit, costumeTable, UniqCostumeType.BACKACC_3, backaccList);	
			
			var deckList = mDeckList.List;
			var deckData = deckList.FindAtDeckId(deckId);
			var deckCharList = deckData.deck_char_list;
			var leftChar = deckCharList.FindAtPositionType(POSITION_TYPE.LEFT);
			var centerChar = deckCharList.FindAtPositionType(POSITION_TYPE.CENTER);
			var rightChar = deckCharList.FindAtPositionType(POSITION_TYPE.RIGHT);
			
			// Current ids are read before any write. SetCostume and SetCostumeAllPosition are
			// given the old id to replace.
			var topData = centerChar.GetCostumeData(COSTUME_TYPE.TOP);
			var bottomData = centerChar.GetCostumeData(COSTUME_TYPE.BOTTOM);
			var shoeData = centerChar.GetCostumeData(COSTUME_TYPE.SHOE);
			var headaccDataLeft = leftChar.GetCostumeData(COSTUME_TYPE.HEADACC);
			var faceaccDataLeft = leftChar.GetCostumeData(COSTUME_TYPE.FACEACC);
			var backaccDataLeft = leftChar.GetCostumeData(COSTUME_TYPE.BACKACC);
			var headaccDataCenter = centerChar.GetCostumeData(COSTUME_TYPE.HEADACC);
			var faceaccDataCenter = centerChar.GetCostumeData(COSTUME_TYPE.FACEACC);
			var backaccDataCenter = centerChar.GetCostumeData(COSTUME_TYPE.BACKACC);
			var headaccDataRight = rightChar.GetCostumeData(COSTUME_TYPE.HEADACC);
			var faceaccDataRight = rightChar.GetCostumeData(COSTUME_TYPE.FACEACC);
			var backaccDataRight = rightChar.GetCostumeData(COSTUME_TYPE.BACKACC);
			
			// The shared top, bottom and shoe are applied to every position, keyed by what the
			// center member wears now.
			mDeckList.SetCostumeAllPosition(deckId, topData.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.TOP]);
			mDeckList.SetCostumeAllPosition(deckId, bottomData.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.BOTTOM]);
			mDeckList.SetCostumeAllPosition(deckId, shoeData.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.SHOE]);
			
			// Accessory slots map as _2 to CENTER, _1 to LEFT and _3 to RIGHT. An empty planned
			// slot passes the default id.
			mDeckList.SetCostume(deckId, headaccDataCenter.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.HEADACC_2].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.HEADACC, POSITION_TYPE.CENTER, false);
			mDeckList.SetCostume(deckId, faceaccDataCenter.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.FACEACC_2].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.FACEACC, POSITION_TYPE.CENTER, false);
			mDeckList.SetCostume(deckId, backaccDataCenter.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.BACKACC_2].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.BACKACC, POSITION_TYPE.CENTER, false);
			mDeckList.SetCostume(deckId, headaccDataLeft.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.HEADACC_1].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.HEADACC, POSITION_TYPE.LEFT, false);
			mDeckList.SetCostume(deckId, faceaccDataLeft.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.FACEACC_1].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.FACEACC, POSITION_TYPE.LEFT, false);
			mDeckList.SetCostume(deckId, backaccDataLeft.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.BACKACC_1].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.BACKACC, POSITION_TYPE.LEFT, false);
			mDeckList.SetCostume(deckId, headaccDataRight.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.HEADACC_3].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.HEADACC, POSITION_TYPE.RIGHT, false);
			mDeckList.SetCostume(deckId, faceaccDataRight.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.FACEACC_3].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.FACEACC, POSITION_TYPE.RIGHT, false);
			mDeckList.SetCostume(deckId, backaccDataRight.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.BACKACC_3].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.BACKACC, POSITION_TYPE.RIGHT, false);

			SetCostumeOrganizeUIDisp();
			
			// Marks the avatar as having a changed costume. The avatar controller's change
			// callback then re-enables the camera and plays the glitter.
			UpdateAvatarCharId(true);
		}
		
		/// <summary>
		/// Picks the highest appeal costume for one slot that keeps the whole table within
		/// costLimit. The slot's current cost is taken out before testing a candidate. Example:
		/// limit 30, table top 5 + bottom 4 + shoe 3 = 12, slot TOP: a candidate fits when 12 - 5 +
		/// cost &lt;= 30, so cost &lt;= 23.
		/// </summary>
		private void AutoSet(int costLimit, Dictionary<UniqCostumeType, CostumeDataWithMst> costumeTable, UniqCostumeType type, List<CostumeDataWithMst> costumeList)
		{
			var maxTotalCost = costLimit;
			var list = costumeTable.Values.Where(c => c != null).ToArray();
			
			var currentTotalCost = list.Sum(c => c.Cost);
			
			var minCost = (costumeTable.ContainsKey(type) && costumeTable[type] != null) ? costumeTable[type].Cost : 0;
			
			var targetCostume = costumeList.Where(c => currentTotalCost - minCost + c.Cost <= maxTotalCost)
											.ToList().FindMaxAppeal();
			
			// If no candidate fits, the slot keeps its previous item. For clothing that is the
			// cheapest default, and for accessories it stays empty.
			costumeTable[type] = targetCostume ?? costumeTable[type];
			
			// The chosen costume leaves the list so another slot sharing it, such as a second
			// member's head accessory, cannot take the same item. When nothing was chosen this
			// removes null from the List, which changes nothing.
			costumeList.Remove(targetCostume);
		}
		
		/// <summary>
		/// Same plan as Auto, but each slot takes a random costume that fits the budget.
		/// </summary>
		private void RandomAuto ()
		{
			var topList = mCostumeList.FindAllTopToList();
			var bottomList = mCostumeList.FindAllBottomToList();
			var shoeList = mCostumeList.FindAllShoeToList();
			var headaccList = mCostumeList.FindAllHeadaccToList();
			var faceaccList = mCostumeList.FindAllFaceaccToList();
			var backaccList = mCostumeList.FindAllBackaccToList();
			
			var defaultTop = topList.FindMinCost();
			var defaultBottom = bottomList.FindMinCost();
			var defaultShoe = shoeList.FindMinCost();
			
			var costumeTable = new Dictionary<UniqCostumeType, CostumeDataWithMst>()
			{
				{UniqCostumeType.TOP, defaultTop},
				{UniqCostumeType.BOTTOM, defaultBottom},
				{UniqCostumeType.SHOE, defaultShoe},
				
				{UniqCostumeType.HEADACC_1, null},
				{UniqCostumeType.FACEACC_1, null},
				{UniqCostumeType.BACKACC_1, null},
				
				{UniqCostumeType.HEADACC_2, null},
				{UniqCostumeType.FACEACC_2, null},
				{UniqCostumeType.BACKACC_2, null},
				
				{UniqCostumeType.HEADACC_3, null},
				{UniqCostumeType.FACEACC_3, null},
				{UniqCostumeType.BACKACC_3, null},
			};
			
			var deckId = SelectedDeckId;
			
			var pictureCost = mSelectedPictureDeckList.GetTotalCost(deckId);
			
			var costLimit = PlayerDataManager.CostLimit - pictureCost;
			
			RandomAutoSet(costLimit, costumeTable, UniqCostumeType.TOP, topList);
			RandomAutoSet(costLimit, costumeTable, UniqCostumeType.BOTTOM, bottomList);
			RandomAutoSet(costLimit, costumeTable, UniqCostumeType.SHOE, shoeList);
			RandomAutoSet(costLimit, costumeTable, UniqCostumeType.HEADACC_2, headaccList);
			RandomAutoSet(costLimit, costumeTable, UniqCostumeType.FACEACC_2, faceaccList);
			RandomAutoSet(costLimit, costumeTable, UniqCostumeType.BACKACC_2, backaccList);
			
			RandomAutoSet(costLimit, costumeTable, UniqCostumeType.HEADACC_1, headaccList);
			RandomAutoSet(costLimit, costumeTable, UniqCostumeType.FACEACC_1, faceaccList);
			RandomAutoSet(costLimit, costumeTable, UniqCostumeType.BACKACC_1, backaccList);	
			
			RandomAutoSet(costLimit, costumeTable, UniqCostumeType.HEADACC_3, headaccList);
			RandomAutoSet(costLimit, costumeTable, UniqCostumeType.FACEACC_3, faceaccList);
			RandomAutoSet(costLimit, costumeTable, UniqCostumeType.BACKACC_3, backaccList);	
			
			var deckList = mDeckList.List;
			var deckData = deckList.FindAtDeckId(deckId);
			var deckCharList = deckData.deck_char_list;
			var leftChar = deckCharList.FindAtPositionType(POSITION_TYPE.LEFT);
			var centerChar = deckCharList.FindAtPositionType(POSITION_TYPE.CENTER);
			var rightChar = deckCharList.FindAtPositionType(POSITION_TYPE.RIGHT);
			
			var topData = centerChar.GetCostumeData(COSTUME_TYPE.TOP);
			var bottomData = centerChar.GetCostumeData(COSTUME_TYPE.BOTTOM);
			var shoeData = centerChar.GetCostumeData(COSTUME_TYPE.SHOE);
			var headaccDataLeft = leftChar.GetCostumeData(COSTUME_TYPE.HEADACC);
			var faceaccDataLeft = leftChar.GetCostumeData(COSTUME_TYPE.FACEACC);
			var backaccDataLeft = leftChar.GetCostumeData(COSTUME_TYPE.BACKACC);
			var headaccDataCenter = centerChar.GetCostumeData(COSTUME_TYPE.HEADACC);
			var faceaccDataCenter = centerChar.GetCostumeData(COSTUME_TYPE.FACEACC);
			var backaccDataCenter = centerChar.GetCostumeData(COSTUME_TYPE.BACKACC);
			var headaccDataRight = rightChar.GetCostumeData(COSTUME_TYPE.HEADACC);
			var faceaccDataRight = rightChar.GetCostumeData(COSTUME_TYPE.FACEACC);
			var backaccDataRight = rightChar.GetCostumeData(COSTUME_TYPE.BACKACC);
			
			mDeckList.SetCostumeAllPosition(deckId, topData.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.TOP]);
			mDeckList.SetCostumeAllPosition(deckId, bottomData.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.BOTTOM]);
			mDeckList.SetCostumeAllPosition(deckId, shoeData.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.SHOE]);
			
			mDeckList.SetCostume(deckId, headaccDataCenter.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.HEADACC_2].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.HEADACC, POSITION_TYPE.CENTER, false);
			mDeckList.SetCostume(deckId, faceaccDataCenter.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.FACEACC_2].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.FACEACC, POSITION_TYPE.CENTER, false);
			mDeckList.SetCostume(deckId, backaccDataCenter.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.BACKACC_2].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.BACKACC, POSITION_TYPE.CENTER, false);
			mDeckList.SetCostume(deckId, headaccDataLeft.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.HEADACC_1].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.HEADACC, POSITION_TYPE.LEFT, false);
			mDeckList.SetCostume(deckId, faceaccDataLeft.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.FACEACC_1].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.FACEACC, POSITION_TYPE.LEFT, false);
			mDeckList.SetCostume(deckId, backaccDataLeft.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.BACKACC_1].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.BACKACC, POSITION_TYPE.LEFT, false);
			mDeckList.SetCostume(deckId, headaccDataRight.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.HEADACC_3].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.HEADACC, POSITION_TYPE.RIGHT, false);
			mDeckList.SetCostume(deckId, faceaccDataRight.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.FACEACC_3].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.FACEACC, POSITION_TYPE.RIGHT, false);
			mDeckList.SetCostume(deckId, backaccDataRight.GetCostumeUniqIdOrDefault(), costumeTable[UniqCostumeType.BACKACC_3].GetCostumeUniqIdOrDefault(), COSTUME_TYPE.BACKACC, POSITION_TYPE.RIGHT, false);

			SetCostumeOrganizeUIDisp();
			
			UpdateAvatarCharId(true);
		}
		
		/// <summary>
		/// Same budget test as AutoSet: a candidate fits when the current table total minus this
		/// slot's cost plus its own cost stays within costLimit. A random fitting candidate is
		/// taken, or null when none fits.
		/// </summary>
		private void RandomAutoSet(int costLimit, Dictionary<UniqCostumeType, CostumeDataWithMst> costumeTable, UniqCostumeType type, List<CostumeDataWithMst> costumeList)
		{
			var maxTotalCost = costLimit;
			var list = costumeTable.Values.Where(c => c != null).ToArray();
			
			var currentTotalCost = list.Sum(c => c.Cost);
			
			var minCost = (costumeTable.ContainsKey(type) && costumeTable[type] != null) ? costumeTable[type].Cost : 0;
			
			var candidateCostumeList = costumeList.Where(c => currentTotalCost - minCost + c.Cost <= maxTotalCost)
											.ToList();
				
			var targetCostume = candidateCostumeList.IsNotNullOrEmpty() ? candidateCostumeList.ElementAtRandom() : null;
			
			// With no fitting candidate the slot keeps its previous item.
			costumeTable[type] = targetCostume ?? costumeTable[type];
			
			// The picked costume is removed so no later slot picks it again.
			costumeList.Remove(targetCostume);
		}

		protected override void DoOnDestroy()
		{
			// Clears the top menu button handlers that DoOnEnable pointed at Preend.
			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
		}

		/// <summary>
		/// Reloads the avatar for the selected position and the shown deck from mDeckList, passing
		/// whether a costume changed and which type. The camera is switched off until the avatar's
		/// mChangedCostume or mNotChangedCostume callback sets mCameraEnabled again.
		/// </summary>
		private void UpdateAvatarCharId(bool isChangedCostume, COSTUME_TYPE changedCostumeType = COSTUME_TYPE.SIZEOF)
		{
			mCharaAvatarController.SetDisp(mSelectedPositionType.Value, SelectedDeckId, isChangedCostume, changedCostumeType, mDeckList);
			mCameraEnabled = false;
			
			mCameraController.SetEnable(false);
		}
		
		/// <summary>
		/// Writes the seven local picture decks into PictureDeckListManager.List by index, deck id
		/// i + 1 at index i. Existing entries are replaced and missing ones appended: with 3 cached
		/// entries, indexes 0 to 2 are overwritten and 3 to 6 added.
		/// </summary>
		private void SetDeckList()
		{
			var pictureDeckList = PictureDeckListManager.List;
			
			7.Times(i =>
			{
				var deckId = i + 1;
				var data = mSelectedPictureDeckList.ToPictureDeckData(deckId);
				
				if(i < pictureDeckList.Count)
				{
					pictureDeckList[i] = data;
				}
				else
				{
					pictureDeckList.Add(data);
				}
		    });
		}
	}
}
