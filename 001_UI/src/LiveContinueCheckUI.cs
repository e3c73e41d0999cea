/*
 * Wraps a confirmation window, used for continuing a live or buying stars, around a scene object
 * found by name. The constructor caches labels and buttons, writes the fixed texts and hides the
 * object. Open picks which label group to show, fills in the numbers, stores the callbacks for
 * each button and plays the open animation. A button click records which callback to run and
 * starts the close animation; the window's closed notification then runs that callback and hides
 * the object.
 */
using Common;
using Common.Settings;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using UI;
using UnityEngine;

public sealed class LiveContinueCheckUI{

	// ---------------------------------------
	// const

	public enum OPEN_TYPE
	{
		CONTINUE = 0,
		STAR_BUY,

		/// <summary>
		/// SIZEOF counts the real entries and is not a display type.
		/// </summary>
		SIZEOF
	}

	readonly GameObject mGameObject = null;
	readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
	readonly LabelUI mHeadDescription=null;
	readonly LabelUI mBodyDescription=null;
	readonly GameObject mUseStarLabels;
	readonly LabelUI mPossessionLabel=null;
	readonly LabelUI mStarNum=null;
	readonly GameObject mBuyStarLabals;
	readonly LabelUI mBuyQuestion=null;
	readonly WidgetUI mOkButtonUI;
	readonly WidgetUI mCancelButtonUI;
	//閉じた後のコールバック
	Action mOnClosed;
	Action mOnClosedFromOkButton;
	Action mOnClosedFromCancelButton;

	//メソッド

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public LiveContinueCheckUI(GameObject gameObject,string name)
	{
		// Needs the named child with Base and the two label groups beneath it. The constructor
		// ends with the object inactive, so nothing shows until Open is called.
		mGameObject = gameObject.FindDeepWithLog(name,true);
		//子オブジェクトを全て取得
		var baseObj = mGameObject.FindGameObjectWithLog("Base");
		mWindowOpenCloseBehaviour = baseObj.GetComponentWithLog<WindowOpenCloseBehaviour>();
		mUseStarLabels=baseObj.FindGameObjectWithLog("UseStarLabels");
		mBuyStarLabals=baseObj.FindGameObjectWithLog("BuyStarLabals");
		mHeadDescription = new LabelUI(baseObj,"Title");
		mBodyDescription = new LabelUI(baseObj,"Description");
		mPossessionLabel = new LabelUI(mUseStarLabels,"PossessionLabel");
		mStarNum =  new LabelUI(mUseStarLabels,"StarNum");
		mBuyQuestion =  new LabelUI(mBuyStarLabals,"BuyQuestion");

		//表示設定に用いる文言を取り出す
		mHeadDescription.SetText(LiveUISettings.HeadDescription);
		mPossessionLabel.SetText(LiveUISettings.PossessionLabelText);
		mBuyQuestion.SetText(LiveUISettings.BuyQuestionText);
		// イベントリスナを登録
		mOkButtonUI = new WidgetUI(baseObj,"OkButton");
		mCancelButtonUI = new WidgetUI(baseObj,"CancelButton");
		mWindowOpenCloseBehaviour.mClosed += Close;
		mOkButtonUI.mClicked += CloseOk;
		//触れるかチェック
		mOkButtonUI.mCanClick += () => mWindowOpenCloseBehaviour.IsIdle;
		mCancelButtonUI.mClicked += CloseCancel;
		mCancelButtonUI.mCanClick += () => mWindowOpenCloseBehaviour.IsIdle;
		//一旦非アクティブにする
		mGameObject.SetActive(false);
	}
	/// <summary>
	/// 開く
	/// </summary>
	/// <param name="openType">表示の種類</param>
	/// <param name="onClosedFromOkButton">押されたのがでOKボタンなら開く前に渡されたアクション</param>
	/// <param name="onClosedFromCancelButton">押されたのがでキャンセルボタンなら開く前に渡されたアクション</param>
	public void Open(OPEN_TYPE openType, Action onClosedFromOkButton = null, Action onClosedFromCancelButton = null)
	{
		// Any other type leaves both label groups as they were.
		switch(openType)
		{
		case OPEN_TYPE.CONTINUE:
			//必要表示把持する文字列を取得し数値を当てはめ
			mUseStarLabels.SetActive(true);
			mBuyStarLabals.SetActive(false);
			break;
		case OPEN_TYPE.STAR_BUY:
			mUseStarLabels.SetActive(false);
			mBuyStarLabals.SetActive(true);
			break;
		}
		mBodyDescription.SetText(LiveUISettings.BodyDescription.FormatWith(100u));
		mStarNum.SetText(LiveUISettings.StarNumLabelText.FormatWith(PlayerDataManager.PayMoney));
		//押されたのがOKの時のコールバックを設定
		mOnClosedFromOkButton = onClosedFromOkButton;
		//押されたのがCancelの時のコールバックを設定
		mOnClosedFromCancelButton = onClosedFromCancelButton;
		//表示させる
		mGameObject.SetActive(true);
		//ウィンドウオープンアニメーション再生
		mWindowOpenCloseBehaviour.Open();
	}
	/// <summary>
	/// OKボタンからクローズ
	/// </summary>
	private void CloseOk()
	{
		// The choice is only recorded here; the callback runs later in Close, after the close
		// animation ends.
		mOnClosed = mOnClosedFromOkButton;
		mWindowOpenCloseBehaviour.Close();
	}
	/// <summary>
	/// キャンセルボタンからクローズ
	/// </summary>
	private void CloseCancel()
	{
		mOnClosed = mOnClosedFromCancelButton;
		mWindowOpenCloseBehaviour.Close();
	}
	/// <summary>
	/// 閉じる
	/// </summary>
	private void Close()
	{
		mOnClosed.Call();
		// Cleared so that a later close not started by a button runs no stale callback.
		mOnClosed = null;
		mGameObject.SetActive(false);
	}
}
