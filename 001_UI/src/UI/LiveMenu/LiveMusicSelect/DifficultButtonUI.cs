/*
 * Drives one difficulty button. The button is found as the child named "Difficult" plus the
 * upper-camel form of its rank, and every part lives under that child's BGSprite object. The base
 * widget's clickability check and click go to the mCanClick and mClicked events. Press and release
 * both go to mPressed, with true and false. SetDisp fills the whole button at once, and SetLevel,
 * SetCrownIcon and SetNewIcon each update a single part afterwards.
 */
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace UI.LiveMenu.LiveMusicSelect
{
	/// <summary>
	/// Difficult系ボタンUI
	/// </summary>
	public sealed class DifficultButtonUI
	{
		private readonly GameObject mGameObject;

        private readonly Common.UI.WidgetUI mBaseUI;

        private readonly Common.UI.SpriteUI mCrownIconUI;

		private readonly Common.UI.LabelUI mLevelLabelUI;

        private readonly Common.UI.LabelUI mDifficultLabelUI;

        private readonly Common.UI.SpriteUI mNewIcon;

        private readonly Common.UI.SpriteUI mBackGround;

        /// <summary>
        /// The rank is fixed at construction and picks the button's background sprite and its label
        /// text.
        /// </summary>
        private readonly MUSIC_RANK mRank;

        /// <summary>
        /// Composite format used for the level label, so a level of 12 shows as "Lv12".
        /// </summary>
        private readonly string LEVEL_DISP_FORMAT = "Lv{0}";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親オブジェクト</param>
        /// <param name="rank">ランク名</param>
        public DifficultButtonUI(GameObject parent, MUSIC_RANK rank)
		{
            mGameObject = parent.FindGameObjectWithLog("Difficult" + rank.ToUpperCamel());
            var iconUI = this.mGameObject.FindGameObjectWithLog("BGSprite");
			this.mBaseUI = new Common.UI.WidgetUI(iconUI);
			this.mCrownIconUI = new Common.UI.SpriteUI(iconUI, "Crown");
			this.mLevelLabelUI = new Common.UI.LabelUI(iconUI, "LevelLabel");
			this.mNewIcon = new Common.UI.SpriteUI(iconUI, "NewIcon");
			// With no child name given, the background is the BGSprite object itself.
			this.mBackGround = new Common.UI.SpriteUI(iconUI);
            this.mDifficultLabelUI = new Common.UI.LabelUI(iconUI, "DifficultLabel");
			this.mRank = rank;
			this.mBaseUI.mCanClick += () => mCanClick.Call(false);
			this.mBaseUI.mClicked += () => this.mClicked.Call();
			// Press and release share one callback, so the owner tells them apart by the bool it
			// receives.
			this.mBaseUI.mPressed = () => this.mPressed.Call(true);
			this.mBaseUI.mReleased = () => this.mPressed.Call(false);
		}

		/// <summary>
		/// クリック可能か
		/// </summary>
		public event Func<bool> mCanClick;

		/// <summary>
		/// クリックされた
		/// </summary>
		public event Action mClicked;

		/// <summary>
		/// 押されているかどうか設定する Param1 : 押されているかどうか
		/// </summary>
		public Action<bool> mPressed
		{
			private get;
			set;
		}
		/// <summary>
		/// 表示するデータをセットする
		/// </summary>
		/// <param name="rank">ランク</param>
		/// <param name="isClear">クリア状態</param>
		/// <param name="level">ランクレベル</param>
		/// <param name="isNew">新曲フラグ</param>
		public void SetDisp(MUSIC_RANK rank, bool isClear, int level, bool isNew)
		{
			// The background sprite and the difficulty text both come from the rank given to the
			// constructor. Underscores in the rank name become spaces, so a name like A_B displays
			// as "A B".
			this.mBackGround.SetSpriteName(MusicRankUtils.ToButtonSpriteName(mRank));
            mDifficultLabelUI.SetText(this.mRank.ToString().Replace("_"," "));
			SetCrownIcon(isClear);
			this.mLevelLabelUI.SetText(LEVEL_DISP_FORMAT, level);
			this.mNewIcon.SetActive(isNew);
		}

		/// <summary>
		/// アクティブ状態を設定する
		/// </summary>
		/// <param name="isEnable">アクティブ状態</param>
		public void SetActive(bool isEnable)
		{
			mGameObject.SetActive(isEnable);
		}

		/// <summary>
		/// セットされているデータをグレーアウト状態にする
		/// </summary>
		/// <param name="isGrayOut">グレーアウト状態の有無</param>
		public void SetGrayOut(bool isGrayOut)
		{
			// The base widget, the crown and both labels are greyed together, so the whole button
			// reads as disabled.
			this.mBaseUI.SetGrayOut(isGrayOut);
			this.mCrownIconUI.SetGrayOut(isGrayOut);
			this.mCrownIconUI.SetGrayOut(isGrayOut);
			this.mLevelLabelUI.SetGrayOut(isGrayOut);
			this.mDifficultLabelUI.SetGrayOut(isGrayOut);
		}

		/// <summary>
		/// New表示を設定する
		/// </summary>
		/// <param name="isActive">New表示のありなし</param>
		public void SetNewIcon(bool isActive)
		{
			this.mNewIcon.SetActive(isActive);
		}

		/// <summary>
		/// セットされている数値データを更新する
		/// </summary>
		/// <param name="level">ランク数値</param>
		public void SetLevel(int level)
		{
			mLevelLabelUI.SetText(this.LEVEL_DISP_FORMAT, level);
		}

		/// <summary>
		/// セットされているクリア状態を更新する
		/// </summary>
		/// <param name="isActive">王冠アイコン状態のありなし</param>
		public void SetCrownIcon(bool isActive)
		{
			// A cleared rank gets one crown sprite and an uncleared rank gets the other. The crown
			// object stays visible in both cases.
			if (isActive)
			{
				mCrownIconUI.SetSpriteName("crown_02");
			}
			else
			{
				mCrownIconUI.SetSpriteName("crown_01");
			}
		}

		/// <summary>
		/// Turns the base widget's button event handling on or off. This is separate from greying
		/// it out.
		/// </summary>
		public void SetUIButtonEventEnabled(bool enabled)
		{
			mBaseUI.SetUIButtonEventEnabled(enabled);
		}
	}
}
