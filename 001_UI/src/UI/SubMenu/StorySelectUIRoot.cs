/*
 * Drives the story-selection screen as a small state machine with three states: top panel, event
 * list and story list. The current state and the selected character are held in Selectable values,
 * and their change handlers redraw the UI. Each enable runs a task list that fades in, fetches
 * story logs, costume decks and characters, loads content and slides in. Picking a story asks for
 * confirmation and plays it in an additively loaded scene. On return, the screen reports
 * completion to the server and may open a reward window.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UI.MessageBox;
using UI.SubMenu.StorySelect;
using UnityEngine;

namespace UI.SubMenu
{
	public sealed class StorySelectUIRoot : SubMenuUIRootBase
	{
		/// <summary>
		/// Slot count passed as the first argument to both StoryCreate and EventCreate.
		/// </summary>
		private const int STORY_ITEM_COUNT = 5;
		private const string TITLE_TEXT = "ストーリー選択";

		private enum State
		{
			TOP,
			EVENT_LIST,
			STORY_LIST,
		}

		/// <summary>
		/// Pairs a screen state with the story type it shows. The TOP state is built with
		/// STORY_TYPE.SIZEOF, which matches none of the list cases below.
		/// </summary>
		private sealed class StateData
		{
			public readonly State mState;
			public readonly STORY_TYPE mStoryType;

			public StateData(State state, STORY_TYPE storyType)
			{
				this.mState = state;
				this.mStoryType = storyType;
			}

			public override string ToString()
			{
				return this.ToStringReflection();
			}
		}

		/// <summary>
		/// Handlers attached in AddDataEvent listen to mChanged on these two values. Load-time
		/// resets use the non-callback setters instead.
		/// </summary>
		private readonly Selectable<StateData> mSelectedState = new Selectable<StateData>();
		private readonly Selectable<int> mSelectedCharIndex = new Selectable<int>();
		/// <summary>
		/// Character ids that can be selected, refilled from the costume deck list on every load.
		/// mSelectedCharIndex indexes into this list.
		/// </summary>
		private readonly List<int> mCanSelectCharIdList = new List<int>();

		private TopUI mTopUI;
		private StoryListUI mStoryListUI;

		private LabelUI mTitleLabelUI;
		private StandingPictureUI mStandingPictureUI;
		private WidgetUI mBackButtonUI;
		private StoryMst[] mStoryMstArray;
		private List<StoryData> mMainStoryData;
		private List<SpStoryData> mSpStoryData;
		private List<EventStoryData> mEventStoryData;
		private SlideAnimator mSlideAnimator;
		/// <summary>
		/// DoLoadContent runs on every enable, so this flag limits handler wiring to the first load
		/// and stops the += subscriptions from stacking.
		/// </summary>
		private bool mIsLoaded;

		protected override void DoAwake()
		{
			// The title and standing picture slide from the left and the base slides from the
			// right.
			this.mSlideAnimator = new SlideAnimator(this.gameObject);
			this.mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
			this.mSlideAnimator.Add(SlideAnimType.LEFT, "Back/StandingPictureUI");
			this.mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");

			var backObject = this.gameObject.FindGameObjectWithLog("Back");
			var baseObject = backObject.FindGameObjectWithLog("Base");
			var titleObject = backObject.FindGameObjectWithLog("Title");
			this.mTopUI = new TopUI(baseObject, "TopUI");
			this.mStoryListUI = new StoryListUI(baseObject, "StoryListUI");

			this.mTitleLabelUI = new LabelUI(titleObject, "Text");
			this.mStandingPictureUI = new StandingPictureUI(backObject, "StandingPictureUI");
			this.mBackButtonUI = new WidgetUI(titleObject, "BackButton");
			this.mStandingPictureUI.SetIsMovement(true);
		}

		protected override void DoOnEnable()
		{
			// Prepares the slide-in now. StartIn runs later in the task list, after content has
			// loaded.
			this.mSlideAnimator.ReadyIn();

			StoryListManager.Force();

			// Tasks are queued in this order: the server requests come before LoadContent reads
			// the managers' lists, and escape is enabled last.
			var syncTaskList = new SyncTaskList(null);
			syncTaskList.AddTask(FadeManager.FadeIn);
			syncTaskList.AddTask(GameClientProtocol.Prestart);
			syncTaskList.AddTask(StoryListManager.SendGetStoryLog);
			syncTaskList.AddTask(CostumeDeckListManager.SendGetCostumeDeckList);
			syncTaskList.AddTask(CharacterListManager.SendGetCharList);
			syncTaskList.AddFunc(this.LoadContent);
			syncTaskList.AddTask(this.mSlideAnimator.StartIn);
			syncTaskList.AddFunc(() => this.CanEscape = true);
			syncTaskList.Start();
		}

		protected override void DoOnDisable()
		{
			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
		}

		/// <summary>
		/// Slides the screen out, then runs onCompleted. This method is also the top bar's
		/// any-menu-button handler.
		/// </summary>
		private void Preend(Action onCompleted = null)
		{
			var syncTaskList = new SyncTaskList(onCompleted);
			syncTaskList.AddTask(this.mSlideAnimator.StartOut);
			syncTaskList.Start();
		}

		/// <summary>
		/// Goes back one level. TOP leaves the screen and EVENT_LIST returns to TOP. A story list
		/// returns to the event list if its type is EVENT, and to TOP otherwise.
		/// </summary>
		private void GoBack()
		{
			switch (this.mSelectedState.Value.mState)
			{
			case State.TOP:
				this.Preend(this.Back);
				break;
			case State.EVENT_LIST:
				this.mSelectedState.Value = new StateData(State.TOP, STORY_TYPE.SIZEOF);
				break;
			case State.STORY_LIST:
				if (this.mSelectedState.Value.mStoryType != STORY_TYPE.EVENT)
				{
					this.mSelectedState.Value = new StateData(State.TOP, STORY_TYPE.SIZEOF);
				}
				else
				{
					this.mSelectedState.Value = new StateData(State.EVENT_LIST, STORY_TYPE.EVENT);
				}
				break;
			}
		}

		protected override void DoLoadContent()
		{
			this.mMainStoryData = StoryListManager.MainStoryLogList;
			this.mSpStoryData = StoryListManager.SpStoryLogList;
			this.mEventStoryData = StoryListManager.EventStoryLogList;
			this.mCanSelectCharIdList.Set(CostumeDeckListManager.CharList.Select(c => c.CharId));
			// Resets to the first character without firing the character-change handler, so no
			// list rebuild happens before the state reset below.
			this.mSelectedCharIndex.SetValueWithoutCallbackAndFlag(0);

			if (!this.mIsLoaded)
			{
				this.AddTransitEvent();
				this.AddTopUIEvent();
				this.AddStoryListUIEvent();
				this.AddDataEvent();
				this.mIsLoaded = true;
			}
			// Resets to TOP silently, then redraws all three panels directly, because no change
			// handler fires.
			this.mSelectedState.SetValueWithoutCallback(new StateData(State.TOP, STORY_TYPE.SIZEOF));
			this.SetTopUIDisp();
			this.SetStoryListUIDisp();
			this.SetEventListUIDisp();

			this.mTitleLabelUI.SetText(TITLE_TEXT);
		}

		private void AddTransitEvent()
		{
			// Plain assignment replaces whatever handler the top bar held, so any top-bar menu
			// button first slides this screen out.
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = this.Preend;
		}

		private void AddTopUIEvent()
		{
			this.mTopUI.mClickedMainStoryButtonUI += () => this.mSelectedState.Value = new StateData(State.STORY_LIST, STORY_TYPE.MAIN);
			this.mTopUI.mClickedSpecialStoryButtonUI += () => this.mSelectedState.Value = new StateData(State.STORY_LIST, STORY_TYPE.SPECIAL);
			this.mTopUI.mClickedEventButtonUI += () => this.mSelectedState.Value = new StateData(State.EVENT_LIST, STORY_TYPE.EVENT);
			this.mBackButtonUI.mClicked += this.GoBack;
		}

		private void AddStoryListUIEvent()
		{
			// The arrows shift the index by -1 or +1 through Repeat, bounded by the selectable
			// count. The index change handler then rebuilds the list.
			this.mStoryListUI.mClickedLeftArrowUI += () => this.mSelectedCharIndex.Value = this.mSelectedCharIndex.Value.Repeat(-1, this.mCanSelectCharIdList.Count);	
			this.mStoryListUI.mClickedRightArrowUI += () => this.mSelectedCharIndex.Value = this.mSelectedCharIndex.Value.Repeat(+1, this.mCanSelectCharIdList.Count);	
			this.mStoryListUI.mClickedStoryItemUI += (obj, index) =>
			{
				// In the event list, any item opens the EVENT story list whatever its index.
				if (this.mSelectedState.Value.mState == State.EVENT_LIST)
				{
					this.mSelectedState.Value = new StateData(State.STORY_LIST, STORY_TYPE.EVENT);
				}
				else
				{
					// Ignores clicks whose index falls outside the current story array, which is
					// null until a list has been built.
					if (this.mStoryMstArray == null || this.mStoryMstArray.Length <= index || index < 0)
					{
						return;
					}
					var storyMst = this.mStoryMstArray[index];
					// Only Yes plays the story, by fading out and then switching scenes. Cancel
					// does nothing.
					Action onYesHandler = () =>
					{
						FadeManager.FadeOut(() => this.PlayEventScript(storyMst, obj));
					};
					Action onCancelHandler = () =>
					{
					};
					MessageBoxManager.OpenOkCancelMessageBox(
						"【" + storyMst.Title + "】を再生しますか？",
						null, null,
						onYesHandler, onCancelHandler);
				}
			};
		}

		/// <summary>
		/// Activates and additively loads the StoryUI scene. The callback stored in StoryUIData
		/// fades back to this screen, marks the clicked item with the story title, and reports the
		/// finished story to the server.
		/// </summary>
		private void PlayEventScript(StoryMst storyMst, StoryItemUI obj)
		{
			const string sceneName = "StoryUI";
			PlayerTopUIRoot.ChangeActive(sceneName);
			StoryUIRoot.StoryUIData = new StoryUIData(storyMst, () => FadeManager.FadeOutAndIn(() =>
			{
				SoundManager.PlayBgm(BGMType.HOME);
				StoryUIRoot.Clear();
				PlayerTopUIRoot.ChangeActive("StorySelectUI");
				obj.SetDisp(storyMst.Title, true);
				
				// The response handler is attached before send_action_end_story is called, so it
				// is in place for the reply.
				GameClientProtocol.recv_action_end_story_r += (param) =>
				{
					// A non-OK result opens the generic RPC error box and skips reward and index
					// handling.
					if (param.getResult() != RESULT_CODE.OK)
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						return;
					}
					// hasMainStory becomes true only in the SPECIAL case. It requires a story that
					// was still unseen (DispFlag <= 0), and that story is then flagged with
					// DispFlag 1.
					var hasMainStory = false;
					StoryData eventWorldData = null;
					// イベントストーリー
					EventStoryData playerWorldData;
					SpStoryData data;
					// データを取り出す
					switch (storyMst.StoryType)
					{
					case STORY_TYPE.MAIN:
						// メインストーリー
						eventWorldData = this.mMainStoryData.Find((d) => d.StoryId == storyMst.StoryId);
						break;
					case STORY_TYPE.EVENT:
						// イベントストーリー
						playerWorldData = this.mEventStoryData.Find((d) => d.EventId == 1);
						if(playerWorldData != null)
						{
							eventWorldData = playerWorldData.story_data_list.Find((d) => d.StoryId == storyMst.StoryId);
						}
						break;
					case STORY_TYPE.SPECIAL:
						// 出会い、記念日
						var spWorldData = StoryListManager.SpStoryLogList.Find((c) => c.CharId == storyMst.CharId);
						if (spWorldData != null)
						{
							StoryData storyData = spWorldData.story_data_list.Find((c) => c.StoryId == storyMst.StoryId);
							if(storyData != null && storyData.DispFlag <= 0)
							{
								storyData.DispFlag = 1;
								hasMainStory = true;
							}
						}
						// スペシャルストーリー
						data = this.mSpStoryData.Find((d) => d.CharId == this.GetSelectedCharaId());
						if (data != null) {
							eventWorldData = data.story_data_list.Find((d) => d.StoryId == storyMst.StoryId);
						}
						break;

					default:
						break;
					}

					// Because hasMainStory is set only for SPECIAL, only special stories can open
					// the reward window. The story must also be found in the selected character's
					// data.
					if(eventWorldData != null && hasMainStory)
					{
						// 報酬獲得ウィンドウ表示
						RewardAcquireUIRoot.Open(storyMst.StoryId, () => { });
					}
					// Reassigns the current index through Value, the path whose change handler
					// rebuilds the list and the character display.
					this.mSelectedCharIndex.Value = this.mSelectedCharIndex.Value.Repeat(0, this.mCanSelectCharIdList.Count);
				};
				GameClientProtocol.send_action_end_story(
					(uint)storyMst.StoryId);
			}));
			// The scene load starts only after the return callback has been stored.
			LevelLoader.LoadAdditive(sceneName);
		}

		private void AddDataEvent()
		{
			// On a state change, EVENT types clear the list first and the top panel's visibility
			// always updates. EVENT_LIST then builds the event list, while other states rebuild
			// the story list and restore the title.
			this.mSelectedState.mChanged += () =>
			{
				if (this.mSelectedState.Value.mStoryType == STORY_TYPE.EVENT)
				{
					this.mStoryListUI.Clear();
				}
				this.SetTopUIDisp();

				if (this.mSelectedState.Value.mState == State.EVENT_LIST)
				{
					this.SetEventListUIDisp();
				}
				else
				{
					this.SetStoryListUIDisp();
					this.mTitleLabelUI.SetText(TITLE_TEXT);
				}
			};
			// On a character change, the list is rebuilt for the current type and character.
			// SPECIAL also swaps the shown name and standing picture.
			this.mSelectedCharIndex.mChanged += () =>
			{
				this.mStoryListUI.Clear();
				this.CreateListUIDisp(this.mSelectedState.Value.mStoryType, this.GetSelectedCharaId());
				if (this.mSelectedState.Value.mStoryType == STORY_TYPE.SPECIAL)
				{
					this.ChangeCharacterDisp();
				}
			};
		}

		private void SetTopUIDisp()
		{
			var isActive = this.mSelectedState.Value.mState == State.TOP;
			this.mTopUI.SetNotice(PlayerDataManager.SpecialStory);
			this.mTopUI.SetActive(isActive);
		}

		private void SetStoryListUIDisp()
		{
			// charMst is used without a null check, so the selected id must exist in CharTable.
			var charMst = CharTable.Items.Find(c => c.CharId == this.GetSelectedCharaId());
			var isActive = this.mSelectedState.Value.mState == State.STORY_LIST;
			var storyType = this.mSelectedState.Value.mStoryType;
			this.mStoryListUI.SetActive(isActive);
			if (isActive)
			{
				this.CreateListUIDisp(storyType, charMst.CharId);
			}
			else
			{
				this.mStoryListUI.Clear();
			}
			// SPECIAL lists are titled with the character's name and show that character's
			// picture. Other types use the type's name and the centre picture.
			if (storyType == STORY_TYPE.SPECIAL)
			{
				this.mStoryListUI.SetDisp(charMst.Name, storyType);
				this.ChangeCharacterDisp();
			}
			else
			{
				this.mStoryListUI.SetDisp(storyType.ToStoryName(), storyType);
				this.mStandingPictureUI.SafeSetCenterCharDisp();
			}
		}

		/// <summary>
		/// Unlike SetStoryListUIDisp, this does not clear the list when inactive. Clearing happens
		/// in the state handler for EVENT types.
		/// </summary>
		private void SetEventListUIDisp()
		{
			var isActive = this.mSelectedState.Value.mState == State.EVENT_LIST;
			var storyType = this.mSelectedState.Value.mStoryType;
			this.mStoryListUI.SetActive(isActive);
			if (isActive)
			{
				this.CreateEventListUIDisp();
			}
			this.mStoryListUI.SetDisp(storyType.ToStoryName(), storyType);
		}

		private void CreateEventListUIDisp()
		{
			// The entry count comes from the event story data, while the names come from this
			// fixed two-entry array.
			int listDataNum = mEventStoryData.Count;
			string[] eventName = new string[] {
				"正月イベント",
				"クリスマスイベント"
			};
			mStoryListUI.EventCreate(
				STORY_ITEM_COUNT,
				listDataNum,
				STORY_TYPE.EVENT,
				eventName);
		}
		/// <summary>
		/// Fills mStoryMstArray for the given type. MAIN and SPECIAL also fill check, while EVENT
		/// leaves it null. Any other type keeps the previous array.
		/// </summary>
		private void CreateListUIDisp(STORY_TYPE type, int charId)
		{
			bool[] check = null;
			switch (type)
			{
			case STORY_TYPE.MAIN:
				// メイン
				this.mStoryMstArray = StorySelectUIManager.GrepMainMemorialStory(this.mMainStoryData, ref check, STORY_TYPE.MAIN);
				break;
			case STORY_TYPE.EVENT:
				// イベント
				this.mStoryMstArray = StorySelectUIManager.GrepMemorialStory(type);
				break;
			case STORY_TYPE.SPECIAL:
				// スペシャル
				this.mStoryMstArray = StorySelectUIManager.GrepSpMemorialStory(charId, this.mSpStoryData, ref check, STORY_TYPE.SPECIAL);
				break;
			}
			// A null array is shown as zero entries.
			int listDataNum = this.mStoryMstArray != null ? this.mStoryMstArray.Length : 0;
			this.mStoryListUI.StoryCreate(
				STORY_ITEM_COUNT,
				listDataNum,
				type,
				this.mStoryMstArray,
				check,
				charId);
		}

		private void ChangeCharacterDisp()
		{
			var id = this.GetSelectedCharaId();
			var charMst = CharTable.Items.Find(c => c.CharId == id);
			this.mStoryListUI.SetDisp(charMst.Name);
			this.mStandingPictureUI.SafeSetDisp(id);
		}

		/// <summary>
		/// Falls back to id 1 when the index is past the end. For example, an empty list with index
		/// 0 returns 1.
		/// </summary>
		private int GetSelectedCharaId()
		{
			var index = this.mSelectedCharIndex.Value;
			return this.mCanSelectCharIdList.Count <= index ? 1 : this.mCanSelectCharIdList[index];
		}

		/// <summary>
		/// Escape takes the same one-level back path as the back button.
		/// </summary>
		protected override void DoOnEscape()
		{
			this.GoBack();
		}
	}
}
