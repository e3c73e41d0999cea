/*
 * Shows a rank-up window comparing a level and four stat limits before and after, plus a scrolling
 * list of newly unlocked works. RankUpUIData is an immutable snapshot whose four mIsUp flags are
 * derived in its constructor. RankUpUI.SetDisp copies those values into labels, toggles one up
 * icon per flag and builds the work list. The window starts hidden, and Open shows it via
 * CompleteOpen. The OK button, gated on the behaviour being idle and on any added prerequisites,
 * starts the close animation. When the close finishes, the mClosed callback runs and then the root
 * is deactivated.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace UI.LiveMenu.LiveResult
{
	/// <summary>
	/// ランクアップUI表示用データ
	/// </summary>
	public sealed class RankUpUIData
	{
		/// <summary>
		/// 変更前のレベル
		/// </summary>
		public readonly int mBeforeLevel = -1;

		/// <summary>
		/// 変更後のレベル
		/// </summary>
		public readonly int mAfterLevel = -1;

		/// <summary>
		/// 変更前のサポート数の上限
		/// </summary>
		public readonly int mBeforeSupporterLimit = -1;

		/// <summary>
		/// 変更後のサポート数の上限
		/// </summary>
		public readonly int mAfterSupporterLimit = -1;

		/// <summary>
		/// 変更前の表現力の上限
		/// </summary>
		public readonly int mBeforeExpressiveLimit = -1;

		/// <summary>
		/// 変更後の表現力の上限
		/// </summary>
		public readonly int mAfterExpressiveLimit = -1;

		/// <summary>
		/// 変更前のチームワークの上限
		/// </summary>
		public readonly int mBeforeUnionLimit = -1;

		/// <summary>
		/// 変更後のチームワークの上限
		/// </summary>
		public readonly int mAfterUnionLimit = -1;

		/// <summary>
		/// 変更前の自信の上限
		/// </summary>
		public readonly int mBeforeConfidenceLimit = -1;

		/// <summary>
		/// 変更後の自信の上限
		/// </summary>
		public readonly int mAfterConfidenceLimit = -1;

		/// <summary>
		/// サポート数の上限が変更したか
		/// </summary>
		public readonly bool mIsUpSupporterLimit = false;

		/// <summary>
		/// 表現力の上限が変更したか
		/// </summary>
		public readonly bool mIsUpExpressiveLimit = false;

		/// <summary>
		/// チームワークの上限が変更したか
		/// </summary>
		public readonly bool mIsUpUnionLimit = false;

		/// <summary>
		/// 自信の上限が変更したか
		/// </summary>
		public readonly bool mIsUpConfidenceLimit = false;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="beforeLevel">更新前のレベル</param>
		/// <param name="afterLevel">更新後のレベル</param>
		/// <param name="beforeSupporterLimit">変更前のサポート数の上限</param>
		/// <param name="afterSupporterLimit">変更後のサポート数の上限</param>
		/// <param name="beforeExpressiveLimit">変更前の表現力の上限</param>
		/// <param name="afterExpressiveLimit">変更後の表現力の上限</param>
		/// <param name="beforeUnionLimit">変更前のチームワークの上限</param>
		/// <param name="afterUnionLimit">変更後のチームワークの上限</param>
		/// <param name="beforeConfidenceLimit">変更前の自信の上限</param>
		/// <param name="afterConfidenceLimit">変更後の自信の上限</param>
		public RankUpUIData(
		int beforeLevel,
		int afterLevel,
		int beforeSupporterLimit,
		int afterSupporterLimit,
		int beforeExpressiveLimit,
		int afterExpressiveLimit,
		int beforeUnionLimit,
		int afterUnionLimit,
		int beforeConfidenceLimit,
		int afterConfidenceLimit)
		{
			// Every constructor call overwrites all ten values, so the -1 field defaults never
			// survive into an instance.
			mBeforeLevel = beforeLevel;
			mAfterLevel = afterLevel;
			mBeforeSupporterLimit = beforeSupporterLimit;
			mAfterSupporterLimit = afterSupporterLimit;
			mBeforeExpressiveLimit = beforeExpressiveLimit;
			mAfterExpressiveLimit = afterExpressiveLimit;
			mBeforeUnionLimit = beforeUnionLimit;
			mAfterUnionLimit = afterUnionLimit;
			mBeforeConfidenceLimit = beforeConfidenceLimit;
			mAfterConfidenceLimit = afterConfidenceLimit;
			// Each flag means a strict increase: 10 to 12 gives true, while 12 to 12 or 12 to 10
			// gives false, so an unchanged or lowered limit shows no up icon.
			mIsUpSupporterLimit = beforeSupporterLimit < afterSupporterLimit;
			mIsUpExpressiveLimit = beforeExpressiveLimit < afterExpressiveLimit;
			mIsUpUnionLimit = beforeUnionLimit < afterUnionLimit;
			mIsUpConfidenceLimit = beforeConfidenceLimit < afterConfidenceLimit;
		}

		/// <summary>
		/// ランクアップしているか
		/// </summary>
		public bool IsRankUp { get; set; }
	}

	/// <summary>
	/// ランクアップUI
	/// </summary>
	public sealed class RankUpUI
	{
		/// <summary>
		/// ゲームオブジェクト
		/// </summary>
		private readonly GameObject mGameObject = null;

		/// <summary>
		/// ウィンドウオープンクローズビヘイビア
		/// </summary>
		private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour = null;

		/// <summary>
		/// タイトルUI
		/// </summary>
		private readonly WidgetUI mTitleUI = null;

		/// <summary>
		/// 変更前のレベルラベルUI
		/// </summary>
		private readonly LabelUI mBeforeLevelLabelUI = null;

		/// <summary>
		/// 変更後のレベルラベルUI
		/// </summary>
		private readonly LabelUI mAfterLevelLabelUI = null;

		/// <summary>
		/// 変更前のサポート数の上限を表示するラベルUI
		/// </summary>
		private readonly LabelUI mBeforeSuppporterLimitUI = null;

		/// <summary>
		/// 変更後のサポート数の上限を表示するラベルUI
		/// </summary>
		private readonly LabelUI mAfterSuppporterLimitUI = null;

		/// <summary>
		/// 変更前の表現力の上限を表示するラベルUI
		/// </summary>
		private readonly LabelUI mBeforeExpressiveLimitUI = null;

		/// <summary>
		/// 変更後の表現力の上限を表示するラベルUI
		/// </summary>
		private readonly LabelUI mAfterExpressiveLimitUI = null;

		/// <summary>
		/// 変更前のチームワークの上限を表示するラベルUI
		/// </summary>
		private readonly LabelUI mBeforeUnionLimitBaseUI = null;

		/// <summary>
		/// 変更後のチームワークの上限を表示するラベルUI
		/// </summary>
		private readonly LabelUI mAfterUnionLimitBaseUI = null;

		/// <summary>
		/// 変更前の自信の上限を表示するラベルUI
		/// </summary>
		private readonly LabelUI mBeforeConfidenceLimitBaseUI = null;

		/// <summary>
		/// 変更後の自信の上限を表示するラベルUI
		/// </summary>
		private readonly LabelUI mAfterConfidenceLimitBaseUI = null;

		/// <summary>
		/// OKボタンUI
		/// </summary>
		private readonly WidgetUI mOkButtonUI = null;

		/// <summary>
		/// サポート数の上限が変更した際表示するアイコンUI
		/// </summary>
		private readonly NullableWidgetUI mSupporterLimitUpIconUI = null;

		/// <summary>
		/// 表現力の上限が変更した際表示するアイコンUI
		/// </summary>
		private readonly NullableWidgetUI mExpressiveLimitUpIconUI = null;

		/// <summary>
		/// チームワークの上限が変更した際表示するアイコンUI
		/// </summary>
		private readonly NullableWidgetUI mUnionLimitUpIconUI = null;

		/// <summary>
		/// 自信の上限が変更した際表示するアイコンUI
		/// </summary>
		private readonly NullableWidgetUI mConfidenceLimitUpIconUI = null;

		/// <summary>
		/// 報酬スクロールUI
		/// </summary>
		private readonly ScrollUI mRewardScrollUI = null;

		/// <summary>
		/// 報酬スクロールアイテムのプレハブ
		/// </summary>
		private readonly GameObject mRewardScrollItemPrefab = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="gameObject">ゲームオブジェ</param>
		/// <param name="name">ゲームオブジェクト名</param>
		public RankUpUI(GameObject gameObject, string name)
		{
			// Each stat's label pair and up icon are found under that stat's own base object by
			// the shared child names Before, After and UpIcon. The title is looked up under the
			// root rather than under Base.
			mGameObject = gameObject.FindGameObjectWithLog(name);
			var baseGO = mGameObject.FindGameObjectWithLog("Base");
			var supporter = baseGO.FindGameObjectWithLog("SupporterLimitBase");
			var expressive = baseGO.FindGameObjectWithLog("ExpressiveLimitBase");
			var union = baseGO.FindGameObjectWithLog("UnionLimitBase");
			var confidence = baseGO.FindGameObjectWithLog("ConfidenceLimitBase");
			var rewardBaseGO = baseGO.FindGameObjectWithLog("AddWorkBase");
			mWindowOpenCloseBehaviour = baseGO.GetComponentWithLog<WindowOpenCloseBehaviour>();
			mTitleUI = new WidgetUI(mGameObject, "Title");
			mBeforeLevelLabelUI = new LabelUI(baseGO, "BeforeLevelBase/Label");
			mAfterLevelLabelUI = new LabelUI(baseGO, "AfterLevelBase/Label");
			mBeforeSuppporterLimitUI = new LabelUI(supporter, "Before");
			mAfterSuppporterLimitUI = new LabelUI(supporter, "After");
			mBeforeExpressiveLimitUI = new LabelUI(expressive, "Before");
			mAfterExpressiveLimitUI = new LabelUI(expressive, "After");
			mBeforeUnionLimitBaseUI = new LabelUI(union, "Before");
			mAfterUnionLimitBaseUI = new LabelUI(union, "After");
			mBeforeConfidenceLimitBaseUI = new LabelUI(confidence, "Before");
			mAfterConfidenceLimitBaseUI = new LabelUI(confidence, "After");
			mRewardScrollUI = new ScrollUI(rewardBaseGO, "ScrollUI/ScrollView");
			mSupporterLimitUpIconUI = new NullableWidgetUI(supporter, "UpIcon");
			mExpressiveLimitUpIconUI = new NullableWidgetUI(expressive, "UpIcon");
			mUnionLimitUpIconUI = new NullableWidgetUI(union, "UpIcon");
			mConfidenceLimitUpIconUI = new NullableWidgetUI(confidence, "UpIcon");
			mOkButtonUI = new WidgetUI(baseGO, "OkButton");
			// The Item child is the template handed to ScrollUI.Create; CreateReward later
			// destroys this same object.
			mRewardScrollItemPrefab = rewardBaseGO.FindGameObjectWithLog("ScrollUI/Item");

			// ウィンドウが閉じた時に呼ばれるコールバック関数
			mWindowOpenCloseBehaviour.mClosed += () =>
			{
				// Handlers run in the order added, so the caller's mClosed runs while the root is
				// still active, and the deactivation follows.
				Action func01 = mClosed;
				func01.Call();
			};

			// ウィンドウが閉じて終了した時に呼ばれるコールバック関数
			mWindowOpenCloseBehaviour.mClosed += () =>
			{
				// ダイアログを不活性化する
				mGameObject.SetActive(false);
			};

			// OKボタンを押せないようにする
			mOkButtonUI.mCanClick += () =>
			{
				// Clicks are refused while the window is opening or closing;
				// SetPrerequisiteOkButton can add further conditions to this same mCanClick.
				return mWindowOpenCloseBehaviour.IsIdle;
			};

			// OKボタンを押されたらランクアップ画面を閉じる
			mOkButtonUI.mClicked += () =>
			{
				Close();
			};

			// The window stays hidden from construction until Open.
			mGameObject.SetActive(false);
		}

		/// <summary>
		/// クローズしたら呼ばれる
		/// </summary>
		public Action mClosed { private get; set; }

		/// <summary>
		/// 表示の更新
		/// </summary>
		/// <param name="data">ランクアップ表示データ</param>
		/// <param name="workArray">更新時に開放したワーク配列</param>
		public void SetDisp(RankUpUIData data, WorkMst[] workArray)
		{
			// Only the before level carries the "LV. " prefix; for example, levels 4 and 5 display
			// as "LV. 4" and "5".
			mBeforeLevelLabelUI.SetText("LV. {0}", data.mBeforeLevel);
			mAfterLevelLabelUI.SetText(data.mAfterLevel);
			mBeforeSuppporterLimitUI.SetText(data.mBeforeSupporterLimit);
			mAfterSuppporterLimitUI.SetText(data.mAfterSupporterLimit);
			mBeforeExpressiveLimitUI.SetText(data.mBeforeExpressiveLimit);
			mAfterExpressiveLimitUI.SetText(data.mAfterExpressiveLimit);
			mBeforeUnionLimitBaseUI.SetText(data.mBeforeUnionLimit);
			mAfterUnionLimitBaseUI.SetText(data.mAfterUnionLimit);
			mBeforeConfidenceLimitBaseUI.SetText(data.mBeforeConfidenceLimit);
			mAfterConfidenceLimitBaseUI.SetText(data.mAfterConfidenceLimit);

			// Each up icon mirrors its flag from RankUpUIData, so icons left on by an earlier
			// SetDisp are turned off again.
			mSupporterLimitUpIconUI.SetActive(data.mIsUpSupporterLimit);
			mExpressiveLimitUpIconUI.SetActive(data.mIsUpExpressiveLimit);
			mUnionLimitUpIconUI.SetActive(data.mIsUpUnionLimit);
			mConfidenceLimitUpIconUI.SetActive(data.mIsUpConfidenceLimit);

			// The work list is passed straight through; null or empty gives no rows.
			CreateReward(workArray);
		}

		/// <summary>
		/// OKボタンの条件処理を行うデリゲート設定
		/// </summary>
		/// <param name="prerequisite">OKボタンの条件処理が行われるデリゲート</param>
		public void SetPrerequisiteOkButton(Func<bool> prerequisite)
		{
			// Adds to, rather than replaces, the IsIdle check registered in the constructor; how
			// the results are combined is up to WidgetUI.
			mOkButtonUI.mCanClick += prerequisite;
		}

		/// <summary>
		/// ボタン音設定
		/// </summary>
		/// <param name="enable">ボタン音を鳴らすかどうか</param>
		public void SetButtonSE(bool enable)
		{
			// true gives the standard tap sound on OK, false silences it.
			if (enable)
			{
				mOkButtonUI.SetClickedSE(IdolButtonType.TAP);
			}
			else
			{
				mOkButtonUI.SetClickedSE(IdolButtonType.NONE);
			}
		}

		/// <summary>
		/// 表示する
		/// </summary>
		public void Open()
		{
			// The root is activated before CompleteOpen is called, and CompleteOpen is used
			// instead of Open. The scroll view is reset to its start position on each Open.
			mGameObject.SetActive(true);
			mTitleUI.SetActive(true);
			mWindowOpenCloseBehaviour.CompleteOpen();
			mRewardScrollUI.ResetPosition();
		}

		/// <summary>
		/// ランクアップUI表示を閉じる
		/// </summary>
		private void Close()
		{
			// The title sits under the root, outside Base, so it is hidden separately before the
			// close animation starts; Open turns it back on.
			mTitleUI.SetActive(false);
			mWindowOpenCloseBehaviour.Close();
		}

		/// <summary>
		/// 開放ワーク表示生成
		/// </summary>
		/// <param name="workArray">開放ワーク配列</param>
		private void CreateReward(WorkMst[] workArray)
		{
			// With no works there are no rows to build, and the Item template is destroyed
			// straight away.
			if (workArray == null || workArray.Length <= 0)
			{
				UnityEngine.Object.Destroy(mRewardScrollItemPrefab);
				return;
			}

			// The handler is registered before Create is called with workArray.Length, and it
			// receives each created row with its index into workArray.
			mRewardScrollUI.mCreatedItem += (go, index) =>
			{
				// The template is destroyed when the last index arrives; with 3 works that is
				// index 2. Unity's Object.Destroy takes effect after the current update, not
				// immediately.
				if (index >= workArray.Length - 1)
				{
					UnityEngine.Object.Destroy(mRewardScrollItemPrefab);
				}

				var workMst = workArray[index];
				var workIconUI = new SpriteUI(go, "WorkIcon");
				// For example, a LESSON work uses the sprite icon_lesson.
				workIconUI.SetSpriteName("icon_" + GetWorkSpriteName(workMst.WorkType));
				var titleUI = new LabelUI(go, "Title");
				titleUI.SetText(workMst.WorkTitle);
			};

			mRewardScrollUI.Create(mRewardScrollItemPrefab, workArray.Length);
		}

		private string GetWorkSpriteName(WORK_TYPE type)
		{
			// LIVE and LARGE_LIVE share the live icon; a type with no case returns the initial
			// string.Empty.
			var name = string.Empty;
			switch (type)
			{
				case WORK_TYPE.BUSINESS:
				name = "business";
				break;

				case WORK_TYPE.LIVE:
				case WORK_TYPE.LARGE_LIVE:
				name = "live";
				break;

				case WORK_TYPE.LESSON:
				name = "lesson";
				break;
			}
			return name;
		}
	}
}
