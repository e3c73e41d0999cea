/*
 * Submenu that lists characters in a horizontal scroll, with a detail panel for the centered
 * character. On enable it readies the slide animations, fetches the list, builds the items, fades
 * and slides in, and only then allows escape. The back button, escape and the top menu buttons all
 * slide the panels out first. Disabling clears the scroll items, so the next enable builds them
 * anew.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UI.SubMenu.CharacterList;
using UnityEngine;

namespace UI.SubMenu
{
	public sealed class CharacterListUIRoot : SubMenuUIRootBase
	{
		private ScrollUI mScrollUI;
		private GameObject mScrollItem;
		private CharacterDetailUI mCharacterDetailUI;
		private WidgetUI mBackButtonUI;
		private SlideAnimator mSlideAnimator;

		private readonly List<CharacterItemUI> mCharacterItemUIList = new List<CharacterItemUI>();
		private List<CharacterDataWithMst> mCharaList;

		protected override void DoAwake()
		{
			this.mSlideAnimator = new SlideAnimator(base.gameObject);
			// The front and scroll panels slide from the left, and the detail panel slides from
			// the right.
			this.mSlideAnimator.Add(SlideAnimType.LEFT, "Front/Base");
			this.mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Base/ScrollUI");
			this.mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base/CharacterDetailUI");

			this.mScrollUI = new ScrollUI(base.gameObject, "Back/Base/ScrollUI/ScrollView");
			this.mCharacterDetailUI = new CharacterDetailUI(base.gameObject, "Back/Base/CharacterDetailUI");
			this.mBackButtonUI = new WidgetUI(base.gameObject, "Front/Base/Title/BackButton");

			this.mScrollItem = base.gameObject.FindGameObjectWithLog("Back/Base/ScrollUI/ScrollItem");

			// Slides the panels out first, then calls Back.
			this.mBackButtonUI.mClicked = () => this.Preend(this.Back);
		}

		protected override void DoStart() { }

		protected override void DoOnEnable()
		{
			// Puts the animated panels in their starting state before the fade and the slide-in.
			this.mSlideAnimator.ReadyIn();

			var syncTaskList = new SyncTaskList(null);

			syncTaskList.AddTask(GameClientProtocol.Prestart);
			syncTaskList.AddTask(CharacterListManager.SendGetCharList);
			syncTaskList.AddFunc(this.LoadContent);
			syncTaskList.AddTask(FadeManager.FadeIn);
			syncTaskList.AddTask(this.mSlideAnimator.StartIn);
			// Escape stays off until the slide-in has finished.
			syncTaskList.AddFunc(() => this.CanEscape = true);

			syncTaskList.Start();

			// Lets the top bar's menu buttons run the slide-out, followed by whatever continuation
			// they pass.
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = this.Preend;
		}

		protected override void DoOnEscape()
		{
			this.Preend(this.Back);
		}

		/// <summary>
		/// Slides the panels out, then runs onCompleted if one is given.
		/// </summary>
		private void Preend(Action onCompleted = null)
		{
			var syncTaskList = new SyncTaskList(onCompleted);

			syncTaskList.AddTask(this.mSlideAnimator.StartOut);

			syncTaskList.Start();
		}

		protected override void DoLoadContent()
		{
			this.mCharaList = CharacterListManager.List;

			this.mScrollItem.SetActive(true);

			Action<GameObject, int> action = (scrollItem, index) =>
			{
				var charaData = this.mCharaList[index];
				var charMst = charaData.CharMst;

				var characterItemUI = new CharacterItemUI(scrollItem);

				// Items are placed 1024 units apart, so item 3 sits at x 3072.
				scrollItem.SetLocalPositionX(index * 1024);
				characterItemUI.SetDisp(charMst.CharId);

				this.mCharacterItemUIList.Add(characterItemUI);
			};

			this.mScrollUI.mCentered += (centeredObject, index) =>
			{
				int itemIndex = this.mCharacterItemUIList.FindIndex(c => c.IsEquals(centeredObject));
				this.CenterOn(itemIndex);
			};

			this.mScrollUI.CreateInCenterOnChild(this.mScrollItem, this.mCharaList.Count, action);

			// Waits a frame before resetting and centering the scroll, then another frame before
			// showing character 0.
			Common.CoroutineUtils.CallWaitForOneFrame(() =>
			{
				this.mScrollUI.ResetPosition();
				this.mScrollUI.CenterOnImmediate(0);
				CoroutineUtils.CallWaitForOneFrame(() => this.CenterOn(0));
			});

			this.mScrollItem.SetActive(false);

			// キャラクター詳細画面
			this.SetCharacterDetailUIDisp(0);
			this.mCharacterDetailUI.SetTabType(TabType.BASIC);

			this.mScrollUI.SetMomentumAmount(350.0f);
		}

		private void CenterOn(int index)
		{
			// With 5 characters, the -1 from an unmatched item becomes 4. The list must not be
			// empty.
			while (index < 0)
				index += this.mCharaList.Count;
			
			index %= this.mCharaList.Count;

			this.SetCharacterDetailUIDisp(index);
		}

		private void SetCharacterDetailUIDisp(int index)
		{
			var charaData = this.mCharaList[index];
			var charMst = charaData.CharMst;

			// キャラクター詳細画面
			this.mCharacterDetailUI.SetDisp(charaData.CharacterData, charMst);
		}

		protected override void DoOnDisable()
		{
			// Clears the built items so that the next DoLoadContent adds fresh ones instead of
			// appending to stale entries.
			this.mScrollUI.Clear();
			this.mCharacterItemUIList.Clear();
		}
	}
}
