/*
 * Sets up the four friend-menu tab buttons against a FriendListManager. Each tab writes its
 * TabType to manager.SelectTab when clicked and repaints itself on every mChangeSelectTab, so only
 * the selected tab shows the on sprite and pink text. Pressing a tab raises its draw depth until
 * it is released. Every tab except ID search also gets a NEW counter badge, which recounts from
 * the manager's lists whenever their change events fire.
 */
using System.Linq;
using UnityEngine;
using TabType = UI.Friend.TabType;

namespace UI.Friend
{
	/// <summary>
	/// フレンドメニュー.
	/// タブボタンコントローラー.
	/// </summary>
	public static class FriendUITabController
	{
		/// <summary>押されたときのデプス</summary>
		private const int PRESSING_DEPTH_OFFSET = 10;

		/// <summary>パス</summary>
		private const string TAB_ROOT = "FriendUIRootBack/Base/Tab";
		/// <summary>フレンドタブボタン GameObject</summary>
		private const string FRIEND_TAB = "FriendUIRootBack/Base/Tab/FriendTabButton";
		/// <summary>申請タブボタン GameObject</summary>
		private const string APPLICATION_TAB = "FriendUIRootBack/Base/Tab/ApplicationTabButton";
		/// <summary>承認タブボタン GameObject</summary>
		private const string APPROVAL_TAB = "FriendUIRootBack/Base/Tab/ApprovalTabButton";
		/// <summary>IDサーチタブボタン GameObject</summary>
		private const string ID_SEARCH_TAB = "FriendUIRootBack/Base/Tab/IDSearchTabButton";

		/// <summary>TAB の文字 GameObject</summary>
		private const string TAB_TEXT = "ButtonName";
		/// <summary>NEWカウンター GameObject</summary>
		private const string NEW_COUNTER = "NewCounter";
		/// <summary>NEWカウンタの Number GameObject</summary>
		private const string NEW_COUNTER_LABEL = "NewCounter/Number";

		/// <summary>NEW 最大数</summary>
		private const int NEW_COUNTER_MAX = 99;
		/// <summary>NEW FORMAT</summary>
		private const string NEW_COUNTER_FORMAT = "{0}";

		/// <summary>
		/// 初期化処理
		/// </summary>
		public static void Init(FriendListManager manager)
		{
			InitTab(manager, FRIEND_TAB, TabType.Friend);
			InitTab(manager, APPLICATION_TAB, TabType.Request);
			InitTab(manager, APPROVAL_TAB, TabType.Accept);
			InitTab(manager, ID_SEARCH_TAB, TabType.IDSearch);
		}

		/// <summary>
		/// タブ初期化処理
		/// </summary>
		private static void InitTab(FriendListManager manager, string objPath,
				TabType type)
		{
			//	 GameObject を取得
			var tabObj = SydeRel.GameObjectUtils.FindWithLog(objPath);

			var tabButton = new Common.UI.SpriteUI(tabObj);
			var tabText = new Common.UI.LabelUI(tabObj, TAB_TEXT);
			// The depth is recorded once here, so press and release always work relative to this
			// starting value.
			var initDepth = tabButton.Depth;

			//	クリック時
			tabButton.mClicked += () =>
			{
				//	マネージャに変更を通知
				if (manager.SelectTab != type)
				{
					// SelectTab is written only when this tab differs from the current one, so
					// clicking the already-selected tab leaves it untouched.
					manager.SelectTab = type;
				}
			};

			//	押下時
			tabButton.mPressed += () =>
			{
				// Example: a tab at depth 5 goes to 15 while held; release sets it back to the
				// recorded 5, so repeated presses never stack the offset.
				tabButton.SetDepthRecursively(initDepth + PRESSING_DEPTH_OFFSET);
			};

			//	離した時 （=クリックをキャンセルした時を含む）
			tabButton.mReleased += () =>
			{
				tabButton.SetDepthRecursively(initDepth);
			};

			//	選択切り替え時
			System.Action changeTabAction = () =>
			{
				// Resetting to off and white first means the tab that loses the selection is
				// repainted as well as the one that gains it.
				tabButton.SetSpriteName("button_list_off", null);
				tabText.SetColor(
						Common.Settings.UISettings.White);
				if (type == manager.SelectTab)
				{
					tabButton.SetSpriteName("button_list_on", null);
					tabText.SetColor(
							Common.Settings.UISettings.Pink);
				}
			};

			//	イベント登録
			manager.mChangeSelectTab += changeTabAction;

			//	初期化
			changeTabAction();

			// The ID search tab gets no NEW counter.
			if (type != TabType.IDSearch)
			{	
				//	タブのNEWアイコンを初期化
				InitTabNewIcon(manager, tabObj, type);
			}
		}

		/// <summary>
		/// タブのNEWアイコン初期化処理
		/// </summary>
		private static void InitTabNewIcon(FriendListManager manager,
				GameObject root, TabType type)
		{
			var newCounterIcon = new Common.UI.SpriteUI(root, NEW_COUNTER);
			var newCounterLabel = new Common.UI.LabelUI(root, NEW_COUNTER_LABEL);
			// The badge stays hidden until the first change event fires, because no count is
			// computed here.
			newCounterIcon.SetActive(false);

			System.Func<FriendListData, bool> func = element => element.IsNew;
			System.Action changeAction = null;
			switch (type)
			{
			case TabType.Friend:

				//	更新処理
				changeAction = () =>
				{
					var result = manager.FriendList.Where(func);
					// Counts only friends flagged IsNew; for example, five friends of whom two are
					// new give 2.
					int count = result.ToList().Count;
					//	カウンタのアイコンを更新
					SetupNewIcon(newCounterIcon, newCounterLabel,count);
				};

				//	変更時のイベント登録
				manager.mChangeNewNum += changeAction;
				// Both events run the same recount, so the badge follows either a new-flag change
				// or a change to the friend list.
				manager.mChangeFriendList += changeAction;
				break;

			case TabType.Request:

				//	更新処理
				manager.mChangeRequestList += () =>
				{
					// Every entry in the request list counts here, not only the new ones.
					int count = manager.RequestList.Count;
					//	カウンタのアイコンを更新
					SetupNewIcon(newCounterIcon, newCounterLabel,count);
				};
				break;

			case TabType.Accept:

				//	更新処理
				manager.mChangeAcceptList += () =>
				{
					int count = manager.AcceptList.Count;
					//	カウンタのアイコンを更新
					SetupNewIcon(newCounterIcon, newCounterLabel,count);
				};
				break;
			}
		}

		/// <summary>
		/// NEWアイコン
		/// </summary>
		/// <param name="icon">アイコン GameObject</param>
		/// <param name="number">数値 GameObject</param>
		/// <param name="count">全体プレイヤー数</param>
		private static void SetupNewIcon(Common.UI.SpriteUI icon, Common.UI.LabelUI number, int count)
		{
			// Example: a count of 150 is shown as 99, and a negative count becomes 0 and hides the
			// badge.
			count = Mathf.Clamp(count, 0, NEW_COUNTER_MAX);
			number.SetText(NEW_COUNTER_FORMAT, count);
			// The badge is visible only for a count of 1 or more.
			icon.SetActive(0 < count);
		}
	}
}
