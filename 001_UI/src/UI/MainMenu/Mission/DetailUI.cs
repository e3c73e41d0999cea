/*
 * Drives a mission detail window. The constructor finds its labels, three reward rows and OK
 * button and starts loading a clear effect, and SetDisp fills them from a DetailUIData. Open and
 * Close delegate to the window's open/close behaviour. The OK button forwards clicks to
 * mClickedOkButtonUI, but only while the window is idle.
 */
using System;
using Common;
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Mission
{
	/// <summary>
	/// 達成詳細UI.
	/// </summary>
	public sealed class DetailUI
	{
		readonly GameObject mGameObject;

		readonly LabelUI mCommentLabelUI;

		readonly GameObject mProgressBase;
		readonly LabelUI mProgressCurrentLabelUI;
		readonly LabelUI mProgressTargetLabelUI;

		readonly ItemInfoUI mItemInfoUI1;
		readonly ItemInfoUI mItemInfoUI2;
		readonly ItemInfoUI mItemInfoUI3;

		readonly WidgetUI mOkButtonUI;
		readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
		readonly LabelUI mEventProgressUI;

		MainMenu_Mission_Clear mMissionClearEffect;

		public DetailUI(GameObject gameObject, string name)
		{
			mGameObject = gameObject.FindGameObjectWithLog(name);
			mProgressBase = mGameObject.FindGameObjectWithLog("ProgressBase");
			GameObject RewardBase = mGameObject.FindGameObjectWithLog("RewardBase");

			mWindowOpenCloseBehaviour = mGameObject.GetComponentWithLog<WindowOpenCloseBehaviour>();

			mCommentLabelUI = new LabelUI(mGameObject, "Comment");

			mProgressCurrentLabelUI = new LabelUI(mProgressBase, "Current");
			mProgressTargetLabelUI = new LabelUI(mProgressBase, "Target");

			mItemInfoUI1 = new ItemInfoUI(RewardBase, "Item1");
			mItemInfoUI2 = new ItemInfoUI(RewardBase, "Item2");
			mItemInfoUI3 = new ItemInfoUI(RewardBase, "Item3");

			mOkButtonUI = new WidgetUI(mGameObject, "OkButton");

			mEventProgressUI = new LabelUI(mGameObject, "EventProgressBase/Current");

			// Loads asynchronously; the effect starts hidden and is stored only when loading
			// finishes, and SetDisp relies on it being stored.
			MainMenu_Mission_Clear.Load(mGameObject, "ClearLwf", (lwf) =>
			{
				lwf.SetActive(false);
				mMissionClearEffect = lwf;
				mMissionClearEffect.LabelLoopStart(false);
			});

			mOkButtonUI.mCanClick += () => mWindowOpenCloseBehaviour.IsIdle;
			mOkButtonUI.mClicked += () => mClickedOkButtonUI.Call();
		}

		public Action mClickedOkButtonUI
		{
			// The private getter means outside code can only assign the click handler.
			private get;
			set;
		}

		public void Open()
		{
			mWindowOpenCloseBehaviour.Open();
		}

		public void Close()
		{
			mWindowOpenCloseBehaviour.Close();
		}

		public void SetDisp(DetailUIData data)
		{
			// When progress is enabled, exactly one progress display is shown: the Current/Target
			// pair for normal missions or the combined label for events; when it is disabled,
			// neither is shown.
			mProgressBase.SetActive(data.mProgressEnable && !data.mIsEvent);
			mEventProgressUI.SetActive(data.mProgressEnable && data.mIsEvent);
			mEventProgressUI.SetText(string.Format("{0}/{1}", data.mProgressCurrent, data.mProgressTarget));  // フォーマット化は決められていない
			mProgressCurrentLabelUI.SetText(data.mProgressCurrent);
			mProgressTargetLabelUI.SetText(data.mProgressTarget);

			// <br> tags in mission text become line breaks.
			mCommentLabelUI.SetText(data.mComment.Replace("<br>", "\n"));

			mItemInfoUI1.Setup(data.mItem1);
			mItemInfoUI2.Setup(data.mItem2);
			mItemInfoUI3.Setup(data.mItem3);

			mMissionClearEffect.SetActive(data.mIsCleared);
		}
	}
}
