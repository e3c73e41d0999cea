/*
 * Startup screen for choosing the center character. On enable it fetches the character list,
 * builds one scroll item per character and fades in. Whichever item the scroll centers decides the
 * character shown in the detail panel and held in mSelectedCharData. The select button asks for
 * confirmation, sends the choice, fades out and then invokes the static mEnded callback.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UI.MessageBox;
using UI.SubMenu.CharacterList;
using UnityEngine;

namespace UI.Startup
{
	public sealed class CharacterItemUI
	{
		private readonly GameObject mGameObject;

		private readonly TextureUI mTextureUI;

		public CharacterItemUI(GameObject gameObject)
		{
			this.mGameObject = gameObject;

			this.mTextureUI = new TextureUI(this.mGameObject);
		}

		/// <summary>
		/// Loads the character's background texture by folder name and passes it to the TextureUI
		/// when the load calls back.
		/// </summary>
		public void SetDisp(CharMst charMst)
		{
			string path = string.Format("2D/UI/Backgrounds/CenterCharacterSelectUI/CharacterSelect_{0}", charMst.FolderName);

			Loader.LoadTexture(path, this.mTextureUI.SetTexture);
		}

		public bool IsEquals(GameObject gameObject) { return this.mGameObject == gameObject; }
	}

public sealed class CenterCharacterSelectUIRoot : UIRootBase
{
	public static Action mEnded { private get; set; }
	private readonly List<CharacterItemUI> mCharacterItemUIList = new List<CharacterItemUI>();

	private WidgetUI mVoiceButtonUI;
	private WidgetUI mSelectButtonUI;
	private CharacterDetailUI mCharacterDetailUI;
	private ScrollUI mScrollUI;
	private GameObject mScrollItem;

	private List<CharacterDataWithMst> mCharaList;

	private CharacterDataWithMst mSelectedCharData;
	private bool mIsDecided = false;

	protected override void DoAwake()
	{
		var front = base.gameObject.FindGameObjectWithLog("Front/Base");
		var back = base.gameObject.FindGameObjectWithLog("Back/Base");

		this.mVoiceButtonUI = new WidgetUI(front, "VoiceButton");
		this.mSelectButtonUI = new WidgetUI(front, "SelectButton");
		this.mCharacterDetailUI = new CharacterDetailUI(front, "CharacterDetailUI");
		this.mScrollUI = new ScrollUI(back, "ScrollUI/ScrollView");
		this.mScrollItem = back.FindGameObjectWithLog("ScrollUI/ScrollItem");

		// Both buttons ask OnCanClick, so once mIsDecided is set neither button can be pressed
		// again.
		this.mVoiceButtonUI.mCanClick += this.OnCanClick;
		this.mSelectButtonUI.mCanClick += this.OnCanClick;

		this.mVoiceButtonUI.mClicked = () =>
		{
			// Stops any voice still playing before starting the selected character's line. This
			// relies on CenterOn having already set mSelectedCharData.
			SystemVoiceManager.Stop();
			SystemVoiceManager.Play(SystemVoiceType.CENTER_CHARACTER_SELECT, this.mSelectedCharData.CharMst.CharId);
		};
		this.mSelectButtonUI.mClicked = () =>
		{
			var charMst = this.mSelectedCharData.CharMst;
			Action onOk = () =>
			{
				GroupDataManager.SendSetCenterChar(charMst.CharId, () => FadeManager.FadeOut(mEnded));
			};
			// The lambda passed after the text sets mIsDecided. onOk sends the center character
			// and then fades out before mEnded runs.
			MessageBoxManager.OpenOkCancelMessageBox(string.Format("センターのキャラクターは{0}でいいですか？", charMst.AdventureName), () => this.mIsDecided = true, null, onOk, null);
		};
	}

	protected override void DoStart() { }

	protected override void DoOnEnable()
	{
		var syncTaskList = new SyncTaskList(null);

		// The tasks run in order, and LoadContent reads CharacterListManager.List, so it must come
		// after SendGetCharList.
		syncTaskList.AddTask(GameClientProtocol.Prestart);
		syncTaskList.AddTask(CharacterListManager.SendGetCharList);
		syncTaskList.AddFunc(this.LoadContent);
		syncTaskList.AddTask(FadeManager.FadeIn);

		syncTaskList.Start();
	}
	protected override void DoOnDisable() { }

	protected override void DoOnDestroy() { }

	protected override void DoLoadContent()
	{
		this.mCharaList = CharacterListManager.List;

		// The template item is shown only while the scroll clones it, and is hidden again below.
		this.mScrollItem.SetActive(true);

		Action<GameObject, int> action = (scrollItem, index) =>
		{
			var charaData = this.mCharaList[index];
			var charMst = charaData.CharMst;

			var characterItemUI = new CharacterItemUI(scrollItem);

			// Items are placed 1024 units apart, so item 2 sits at x 2048.
			scrollItem.SetLocalPositionX(index * 1024);
			characterItemUI.SetDisp(charMst);

			this.mCharacterItemUIList.Add(characterItemUI);
		};

		this.mScrollUI.mCentered += (centeredObject, index) =>
		{
			// Maps the centered GameObject back to its position in the list. An unmatched object
			// gives -1, which CenterOn wraps to the last character.
			int itemIndex = this.mCharacterItemUIList.FindIndex(c => c.IsEquals(centeredObject));
			this.CenterOn(itemIndex);
		};

		this.mScrollUI.CreateInCenterOnChild(this.mScrollItem, this.mCharaList.Count, action);

		// Waits one frame before resetting and centering the scroll, and one more frame before
		// selecting character 0.
		CoroutineUtils.CallWaitForOneFrame(() =>
		{
			this.mScrollUI.ResetPosition();
			this.mScrollUI.CenterOnImmediate(0);
			CoroutineUtils.CallWaitForOneFrame(() => this.CenterOn(0));
		});

		this.mScrollItem.SetActive(false);
	}

	private void CenterOn(int index)
	{
		// Wraps negative indices up by the list count, then reduces the index by modulo. With 5
		// characters, -1 becomes 4 and 7 becomes 2. The list must not be empty here.
		while (index < 0)
			index += this.mCharaList.Count;

		index %= this.mCharaList.Count;

		var charaData = this.mCharaList[index];
		var charMst = charaData.CharMst;

		this.mSelectedCharData = charaData;

		this.mCharacterDetailUI.SetDisp(charaData.CharacterData, charMst);
	}

	private bool OnCanClick() { return !this.mIsDecided; }
}
}//namespace UI.Startup
