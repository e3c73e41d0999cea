/*
 * Fills one music list entry: the banner sprite, the dance rank and proficiency labels, the new
 * icon and a pickup notice. The entry is found as the "Bunner" child of the given parent, and the
 * pickup notice is the banner's LimitMusicWindow child. A click on the banner is passed on through
 * mClicked. Every field comes from the arguments given to SetDisp.
 */
using LordaNia;
using System;
using UnityEngine;
using SydeRel;

namespace UI.LiveMenu.LiveMusicSelect
{
	public sealed class MusicItemUI
	{
		private readonly Common.UI.WidgetUI mBaseUI;

		private readonly Common.UI.LabelUI mMusicRankLabelUI;

		private readonly Common.UI.LabelUI mUserDanceRankLabelUI;

		private readonly Common.UI.SpriteUI mNewIconUI;

		private readonly Common.UI.SpriteUI mBunnerUI;

        private readonly Common.UI.WidgetUI mPickupWindow;

        private readonly Common.UI.LabelUI mPickupMessage;

        public MusicItemUI(GameObject parent)
		{
			var iconUI = parent.FindGameObjectWithLog("Bunner");
            // The pickup window is found under the banner, not under the parent, so it moves and
            // hides with the banner.
            var pickupicon = iconUI.FindGameObjectWithLog("LimitMusicWindow");
            mBaseUI = new Common.UI.WidgetUI(iconUI);
			mBunnerUI = new Common.UI.SpriteUI(iconUI, "BunnerSprite");
			mMusicRankLabelUI = new Common.UI.LabelUI(iconUI, "MusicRankLabel");
			mUserDanceRankLabelUI = new Common.UI.LabelUI(iconUI, "DanceRankLabel");
			mNewIconUI = new Common.UI.SpriteUI(iconUI, "NewIcon");
            mPickupWindow = new Common.UI.WidgetUI(pickupicon);
            mPickupMessage = new Common.UI.LabelUI(pickupicon, "LimitMusicWarning");
            // A banner click only raises mClicked, and the listeners decide what selecting the
            // music does.
            mBaseUI.mClicked += () => this.mClicked.Call();
		}

		/// <summary>
		/// クリックされた
		/// </summary>
		public event Action mClicked;

		/// <summary>
		/// 表示するデータを設定する
		/// </summary>
		/// <param name="musicMst">音楽マスタデータ</param>
		/// <param name="musicData">音楽データ</param>
		/// <param name="newFlag">ニューフラグ</param>
		public void SetDisp(MusicMst musicMst, MusicData musicData, bool newFlag, bool pickUp)
        {
			{
				// The banner sprite is activated on every call before its image is set from the
				// master record's MusicImg.
				this.mBunnerUI.SetActive(true);
				this.mBunnerUI.SetSpriteName(musicMst.MusicImg);
			}

			// Both labels use fixed text followed by the player's value for this music: its
			// DanceRank and its DanceExp.
			this.mMusicRankLabelUI.SetText("ダンスランク " + musicData.DanceRank);
			this.mUserDanceRankLabelUI.SetText("熟練度 " + musicData.DanceExp);
			this.mNewIconUI.SetActive(newFlag);
            // The pickup window and its warning label are always shown or hidden together by the
            // same flag.
            this.mPickupWindow.SetActive(pickUp);
            this.mPickupMessage.SetActive(pickUp);
        }
	}
}
