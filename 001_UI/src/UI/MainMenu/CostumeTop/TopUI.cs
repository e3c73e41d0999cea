/*
 * Costume top menu. TopUI finds six buttons under the given object's Grid and forwards their
 * clicks to callbacks that CostumeTopUIRoot assigns. Each navigation first runs Preend, which
 * plays the slide-out animation, then opens the target screen. The list, sell and picture routes
 * also request the costume deck list before opening. On enable it plays the home BGM, fades in,
 * runs Prestart, loads content and slides in, with escape allowed last. Loading content registers
 * Preend as the player menu's transition hook; disabling clears it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Common;
using Common.UI;
using SydeRel;

namespace UI.MainMenu.CostumeTop
{
	public sealed class TopUI
	{
		readonly GameObject mGameObject;
		readonly WidgetUI mEnhancementButtonUI;
		readonly WidgetUI mEvolutionButtonUI;
		readonly WidgetUI mCostumeListButtonUI;
		readonly WidgetUI mCostumeSellButtonUI;
		readonly WidgetUI mPictureListButtonUI;
		readonly WidgetUI mPictureEvolutionButtonUI;

		/// <summary>
		/// The getters are private, so only TopUI invokes these, from the button lambdas.
		/// </summary>
		public Action mClickedEnhancementButtonUI { private get; set; }
		public Action mClickedEvolutionButtonUI { private get; set; }
		public Action mClickedCostumeListButtonUI { private get; set; }
		public Action mClickedCostumeSellButtonUI { private get; set; }
		public Action mClickedPictureListButtonUI { private get; set; }
		public Action mClickedPictureEvolutionButtonUI { private get; set; }

		public TopUI(
			GameObject gameObject, 
			string name)
		{
			this.mGameObject = gameObject.FindGameObjectWithLog(name);
			var grid = this.mGameObject.FindGameObjectWithLog("Grid");
			this.mEnhancementButtonUI = new WidgetUI(grid, "EnhancementButton");
			this.mEvolutionButtonUI = new WidgetUI(grid, "EvolutionButton");
			this.mCostumeListButtonUI = new WidgetUI(grid, "CostumeListButton");
			this.mCostumeSellButtonUI = new WidgetUI(grid, "CostumeSellButton");
			this.mPictureListButtonUI = new WidgetUI(grid, "PictureListButton");
			this.mPictureEvolutionButtonUI = new WidgetUI(grid, "PictureEvolutionButton");

			// The lambdas read the property at click time, so handlers assigned after
			// construction, as in DoAwake, take effect.
			this.mEnhancementButtonUI.mClicked += () => this.mClickedEnhancementButtonUI.Call ();
			this.mEvolutionButtonUI.mClicked += () => this.mClickedEvolutionButtonUI.Call ();
			this.mCostumeListButtonUI.mClicked += () => this.mClickedCostumeListButtonUI.Call ();
			this.mCostumeSellButtonUI.mClicked += () => this.mClickedCostumeSellButtonUI.Call ();
			this.mPictureListButtonUI.mClicked += () => this.mClickedPictureListButtonUI.Call ();
			this.mPictureEvolutionButtonUI.mClicked += () => this.mClickedPictureEvolutionButtonUI.Call ();

			// 長押し音を無くす
			this.mEnhancementButtonUI.SetLongPressedSE(IdolButtonType.NONE);
			this.mEvolutionButtonUI.SetLongPressedSE(IdolButtonType.NONE);
			this.mCostumeListButtonUI.SetLongPressedSE(IdolButtonType.NONE);
			this.mCostumeSellButtonUI.SetLongPressedSE(IdolButtonType.NONE);
			this.mPictureListButtonUI.SetLongPressedSE(IdolButtonType.NONE);
			this.mPictureEvolutionButtonUI.SetLongPressedSE(IdolButtonType.NONE);
		}
	}

	public sealed class CostumeTopUIRoot : UIRootBase
	{
		TopUI mTopUI;
		WidgetUI mBackButtonUI;
		SlideAnimator mSlideAnimator;

		protected override void DoAwake()
		{
			// Title slides left and Base slides right; DoOnEnable readies them and runs StartIn,
			// and Preend runs StartOut.
			this.mSlideAnimator = new SlideAnimator(this.gameObject);
			this.mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
			this.mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");

			// TopUI
			this.mTopUI = new TopUI(this.gameObject, "Back/Base");

			// BackUI
			this.mBackButtonUI = new WidgetUI(this.gameObject, "Back/Title/BackButton");
			// The back button plays the cancel sound instead of the default click.
			this.mBackButtonUI.SetClickedSE(IdolButtonType.CANCEL);

			// Topにイベントを付加
			this.mTopUI.mClickedEnhancementButtonUI = () => this.Preend(() =>
			{
				this.gameObject.FindOrInstantiate<Combine.Enhancement.EnhancementUIRoot>();
			});
			this.mTopUI.mClickedEvolutionButtonUI = () => this.Preend(() =>
			{
				this.gameObject.FindOrInstantiate<Combine.Evolution.EvolutionUIRoot>();
			});
			this.mTopUI.mClickedCostumeListButtonUI = this.MoveToCostumeList;
			this.mTopUI.mClickedCostumeSellButtonUI = this.MoveToCostumeSell;
			this.mTopUI.mClickedPictureListButtonUI = this.MoveToPictureList;
			this.mTopUI.mClickedPictureEvolutionButtonUI = () => this.Preend(() =>
			{
				this.gameObject.FindOrInstantiate<Combine.PictureEvolution.PictureEvolutionUIRoot>();
			});
			// Backにイベントを付加
			this.mBackButtonUI.mClicked += () => this.Preend(LevelLoader.LoadHomeUI);
		}

		private void MoveToPictureList()
		{
			// Tasks are added in order, slide-out then the deck list request, and OnCompleted
			// opens the screen.
			SyncTaskList taskList = new SyncTaskList ();
			taskList.AddTask (this.Preend);
			taskList.AddTask (LordaNia.CostumeDeckListManager.SendGetCostumeDeckList);
			taskList.OnCompleted = () =>
			{
				// Clears the menu-button hook set by AddTransitEvent before another screen takes
				// over.
				PlayerTopUIRoot.InitClickedAllMenuButtonUI ();
				// Opens the picture list with int.MaxValue, the unsellable picture ids, SELL_ALL
				// and the ids of equipped pictures.
				PictureList.PictureListUIRoot.FindOrInstantiate (
					this.gameObject
					, int.MaxValue
					, null
					, LordaNia.PictureListManager.GetCannotSellPictureUniqIdList ()
					, true
					, COSTUME_TYPE.SIZEOF
					, false
					, ButtonType.SELL_ALL
					, LordaNia.PictureSortType.SIZEOF
					, LordaNia.PictureDeckListManager.GetEquippingPictureUniqIdList (LordaNia.PictureDeckListManager.List)
				);
			};
			taskList.Start ();
		}

		private void MoveToCostumeList()
		{
			SyncTaskList taskList = new SyncTaskList ();
			taskList.AddTask (this.Preend);
			taskList.AddTask (LordaNia.CostumeDeckListManager.SendGetCostumeDeckList);
			taskList.OnCompleted = () =>
			{
				PlayerTopUIRoot.InitClickedAllMenuButtonUI ();
				// Same screen as MoveToCostumeSell, but opened with 0, no id list, ButtonType.NONE
				// and the shorter argument list.
				CostumeList.CostumeListUIRoot.FindOrInstantiate (
					this.gameObject
					, 0
					, null
					, null
					, true
					, COSTUME_TYPE.SIZEOF
					, false
					, ButtonType.NONE
					, LordaNia.CostumeSortType.SIZEOF
					, LordaNia.DeckDataExtensions.GetEquippingCostumeUniqIdList (LordaNia.CostumeDeckListManager.DeckList.List)
				);
			};
			taskList.Start ();
		}

		private void MoveToCostumeSell()
		{
			SyncTaskList taskList = new SyncTaskList ();
			taskList.AddTask (this.Preend);
			taskList.AddTask (LordaNia.CostumeDeckListManager.SendGetCostumeDeckList);
			taskList.OnCompleted = () =>
			{
				PlayerTopUIRoot.InitClickedAllMenuButtonUI ();
				// Sell mode passes int.MaxValue, the unsellable costume ids, SELL_ALL and extra
				// trailing arguments.
				CostumeList.CostumeListUIRoot.FindOrInstantiate (
					this.gameObject
					, int.MaxValue
					, null
					, LordaNia.CostumeListManager.GetCannotSellCostumeUniqIdList ()
					, true
					, COSTUME_TYPE.SIZEOF
					, false
					, ButtonType.SELL_ALL
					, LordaNia.CostumeSortType.SIZEOF
					, LordaNia.DeckDataExtensions.GetEquippingCostumeUniqIdList (LordaNia.CostumeDeckListManager.DeckList.List)
					, false
					, true
					, 0
					, false
					, null
					, null
					, null
					, false
					, false
				);
			};
			taskList.Start ();
		}

		protected override void DoOnEnable()
		{
			SoundManager.PlayBgm (BGMType.HOME);
			// Slide positions are readied before the fade so StartIn later animates from them.
			this.mSlideAnimator.ReadyIn ();

			var taskList = new SyncTaskList ();
			taskList.AddTask (FadeManager.FadeIn);
			taskList.AddTask (LordaNia.GameClientProtocol.Prestart);
			taskList.AddFunc (this.LoadContent);
			taskList.AddTask (this.mSlideAnimator.StartIn);
			// CanEscape is switched on only as the last step, after the slide-in.
			taskList.AddFunc (() => this.CanEscape = true);
			taskList.Start ();
		}

		void Preend(Action onCompleted = null)
		{
			// onCompleted goes to the task list and is given alongside the slide-out; with the
			// default null, only the slide-out runs.
			var taskList = new SyncTaskList (onCompleted);
			taskList.AddTask (this.mSlideAnimator.StartOut);
			taskList.Start ();
		}

		void AddTransitEvent()
		{
			// Any player menu button slides this screen out; what opens next is left to
			// PlayerTopUIRoot.
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = this.Preend;
		}

		protected override void DoLoadContent()
		{
			this.AddTransitEvent ();
		}

		protected override void DoOnDisable()
		{
			// Pairs with AddTransitEvent so a disabled screen no longer answers menu clicks.
			PlayerTopUIRoot.InitClickedAllMenuButtonUI ();
		}

		protected override void DoOnEscape()
		{
			// Escape takes the same route as the back button.
			this.Preend (LevelLoader.LoadHomeUI);
		}
	}
}
