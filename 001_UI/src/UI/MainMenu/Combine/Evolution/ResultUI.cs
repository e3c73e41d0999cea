/*
 * Drives the window that shows a costume after evolution. The constructor binds labels, buttons
 * and a costume card under one named child object, and SetDisp fills them from the costume, skill
 * and level master tables. Button clicks and the window's open and close events are only relayed
 * to public Action properties, so the owner assigns those handlers and decides what happens. Open
 * and Close hand off to the WindowOpenCloseBehaviour found on the same object, whose IsIdle state
 * also gates the close and OK buttons.
 */
using UnityEngine;
using System;
using Common.UI;

namespace UI.MainMenu.Combine.Evolution
{
	using LordaNia;
	using SydeRel;

	public sealed class ResultUI
	{
		private readonly GameObject mGameObject;
		private readonly LabelUI mCostumeNameLabelUI;
		private readonly WidgetUI mCloseButtonUI;
		private readonly CostumeCardUI mCostumeCardUI;
		private readonly LabelUI mCurrentLevelLabelUI;
		private readonly LabelUI mMaxLevelLabelUI;
		private readonly LabelUI mRarityLabelUI;
		private readonly LabelUI mAquireExpLabelUI;
		private readonly SpriteUI mExpGaugeBarUI;
		private readonly LabelUI mNextExpLabelUI;
		private readonly LabelUI mAccentSkillNameLabelUI;
		private readonly LabelButtonUI mAccentSkillDetailButtonUI;
		private readonly LabelUI mBurstSkillNameLabelUI;
		private readonly LabelUI mBurstSkillLevelLabelUI;
		private readonly LabelButtonUI mBurstSkillDetailButtonUI;
		private readonly WidgetUI mOkButtonUI;
		/// <summary>
		/// Found on the window's own object; it supplies the open, close-start and closed events as
		/// well as the IsIdle gate used by two buttons.
		/// </summary>
		private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

		/// <summary>
		/// Each callback is assigned from outside but read only inside this class, where the
		/// matching widget or window event invokes it.
		/// </summary>
		public Action mClickedCloseButtonUI
		{
			private get;
			set;
		}

		public Action mClickedAccentSkillDetailButtonUI
		{
			private get;
			set;
		}

		public Action mClickedBurstSkillDetailButtonUI
		{
			private get;
			set;
		}

		public Action mClickedOkButtonUI
		{
			private get;
			set;
		}

		public Action mOpened
		{
			private get;
			set;
		}

		public Action mStartedClose
		{
			private get;
			set;
		}

		public Action mClosed
		{
			private get;
			set;
		}

		/// <summary>
		/// Finds the child named name under gameObject, then the level, accent skill and burst
		/// skill groups, so every widget path below is relative to one of these four roots.
		/// </summary>
		public ResultUI(GameObject gameObject, string name)
		{
			// 変数の初期化.
			this.mGameObject = gameObject.FindGameObjectWithLog(name);
			var levelBase = this.mGameObject.FindGameObjectWithLog("LevelBase");
			var accentSkillBase = this.mGameObject.FindGameObjectWithLog("AccentSkillBase");
			var burstSkillBase = this.mGameObject.FindGameObjectWithLog("BurstSkillBase");
			this.mWindowOpenCloseBehaviour = this.mGameObject.GetComponentWithLog<WindowOpenCloseBehaviour>();
			this.mCostumeNameLabelUI = new LabelUI(this.mGameObject, "TitleBase/Label");
			this.mCloseButtonUI = new WidgetUI(this.mGameObject, "CloseButton");
			this.mCostumeCardUI = new CostumeCardUI(this.mGameObject, "CostumeCardUI");
			this.mCurrentLevelLabelUI = new LabelUI(levelBase, "Current");
			this.mMaxLevelLabelUI = new LabelUI(levelBase, "Max");
			this.mRarityLabelUI = new LabelUI(this.mGameObject, "RarityBase/Value");
			this.mAquireExpLabelUI = new LabelUI(this.mGameObject, "GetExpBase/Value");
			this.mExpGaugeBarUI = new SpriteUI(this.mGameObject, "ExpGaugeBase/Bar");
			this.mNextExpLabelUI = new LabelUI(this.mGameObject, "NextExpBase/Value");
			this.mAccentSkillNameLabelUI = new LabelUI(accentSkillBase, "Name");
			this.mAccentSkillDetailButtonUI = new LabelButtonUI(accentSkillBase, "DetailButton");
			this.mBurstSkillNameLabelUI = new LabelUI(burstSkillBase, "Name");
			this.mBurstSkillLevelLabelUI = new LabelUI(burstSkillBase, "Level");
			this.mBurstSkillDetailButtonUI = new LabelButtonUI(burstSkillBase, "DetailButton");
			this.mOkButtonUI = new WidgetUI(this.mGameObject, "OkButton");

			// Close and OK accept a click only while IsIdle is true on the window behaviour, so
			// they are ignored whenever that behaviour reports it is not idle.
			this.mCloseButtonUI.mCanClick += () => { return this.mWindowOpenCloseBehaviour.IsIdle; };
			this.mOkButtonUI.mCanClick += () => { return this.mWindowOpenCloseBehaviour.IsIdle; };
			// Each lambda reads the public property at event time, not at construction, so a
			// handler assigned after the constructor has run is still the one called.
			this.mWindowOpenCloseBehaviour.mOpened += () => { this.mOpened.Call(); };
			this.mWindowOpenCloseBehaviour.mCloseStart += () => { this.mStartedClose.Call(); };
			this.mWindowOpenCloseBehaviour.mClosed += () => { this.mClosed.Call(); };
			this.mCloseButtonUI.mClicked += () => { this.mClickedCloseButtonUI.Call(); };
			this.mAccentSkillDetailButtonUI.mClicked += () => { this.mClickedAccentSkillDetailButtonUI.Call(); };
			this.mBurstSkillDetailButtonUI.mClicked += () => { this.mClickedBurstSkillDetailButtonUI.Call(); };
			this.mOkButtonUI.mClicked += () => { this.mClickedOkButtonUI.Call(); };
			this.mCloseButtonUI.SetCanClickAndLongPressWhenSync(false);
			this.mAccentSkillDetailButtonUI.SetCanClickAndLongPressWhenSync(false);
			this.mBurstSkillDetailButtonUI.SetCanClickAndLongPressWhenSync(false);
			this.mOkButtonUI.SetCanClickAndLongPressWhenSync(false);
			this.mCostumeCardUI.SetCanClickAndLongPressWhenSync(false);
		}

		// 表示設定.
		public void SetDisp(ResultUIData data)
		{
			// Name, rarity, max level and skill names come from the master row for
			// data.mCostumeId, while the card and burst skill level come from
			// data.mBeforeCostumeData; the level row looked up is the one for level 1 of that
			// costume.
			var costumeData = CostumeTable.Find(data.mCostumeId);
			var accentSkillData = AccentSkillTable.Find(costumeData.AccentSkillId);
			var burstSkillData = BurstSkillTable.Find(costumeData.BurstSkillId);
			var costumeLevelData = CostumeLevelTable.Items.Find(costumeData, 1);

			this.mCostumeNameLabelUI.SetText(costumeData.Name);
			this.mCostumeCardUI.SetData(data.mBeforeCostumeData);
			// The result is always shown at level 1 with 0 acquired experience and the gauge bar
			// hidden, and the next-level requirement is NeedExp of the level-1 row.
			this.mCurrentLevelLabelUI.SetText(1);
			this.mMaxLevelLabelUI.SetText(costumeData.LevelLimit);
			this.mRarityLabelUI.SetText(costumeData.RarityType.ToText());
			this.mAquireExpLabelUI.SetText(0);
			this.mExpGaugeBarUI.SetActive(false);
			this.mNextExpLabelUI.SetText(costumeLevelData.NeedExp);
			this.mAccentSkillNameLabelUI.SetText(accentSkillData.Name);
			this.mBurstSkillNameLabelUI.SetText(burstSkillData.Name);
			// The level goes through the "Lv{0}" format, so a burst skill level of 3 reads Lv3.
			this.mBurstSkillLevelLabelUI.SetText("Lv{0}", data.mBeforeCostumeData.BurstSkillLevel);
		}

		/// <summary>
		/// Replaces only the card contents, by master costume id, so calling it after SetDisp
		/// changes the card while every label stays as SetDisp left it.
		/// </summary>
		public void SetCostumeCardUIDisp(int costumeId)
		{
			this.mCostumeCardUI.SetDataFromId(costumeId);
		}

		/// <summary>
		/// Opening and closing are delegated wholly to the window behaviour; mOpened, mStartedClose
		/// and mClosed are raised only through its events.
		/// </summary>
		public void Open()
		{
			this.mWindowOpenCloseBehaviour.CompleteOpen();
		}

		public void Close()
		{
			this.mWindowOpenCloseBehaviour.Close();
		}

		/// <summary>
		/// Gray-out is set separately per detail button, so the accent and burst buttons can
		/// differ.
		/// </summary>
		public void SetAccentSkillDetailButtonUIGrayOut(bool isGrayOut)
		{
			this.mAccentSkillDetailButtonUI.SetGrayOut(isGrayOut);
		}

		public void SetBurstSkillDetailButtonUIGrayOut(bool isGrayOut)
		{
			this.mBurstSkillDetailButtonUI.SetGrayOut(isGrayOut);
		}
	}
}
