/*
 * Builds, once per type load, a table that maps each friend-list sort type to its localized title,
 * and wires a sort dialog and the sort button to a FriendListManager. Init hands the titles to the
 * dialog in table order and writes the index the dialog returns back to manager.SelectSort. It
 * also refreshes the button label whenever the manager raises mChangeSelectSort. Init needs a root
 * that holds Front/SortDialogUI and the sort button paths.
 */
using UnityEngine;
using SydeRel;
using FriendListSort=UI.Friend.FriendListSort;
using SystemDialogTable=LordaNia.SystemDialogTable;

namespace UI.Friend
{
	/// <summary>
	/// フレンド一覧ソートウィンドウ制御クラス.
	/// </summary>
	public class FriendUISortWindowController
	{
		/// <summary>ソートボタンオブジェクト名</summary>
		private const string SORT_BUTTON = "Back/Base/FriendList/SortingButton";
		/// <summary>ソートボタンラベル確認用オプジェクト名</summary>
		private const string SORT_BUTTON_LABEL = "Back/Base/FriendList/SortingButton/SortType";

		/// <summary>表示テーブル</summary>
		private static readonly System.Collections.Generic.Dictionary<FriendListSort.SortType, TableElement> SORT_TYPE_TABLE;

		/// <summary>
		/// One table row, which stores only the display title for a sort type.
		/// </summary>
		private class TableElement
		{
			public readonly string mTitle;

			public TableElement(string titile)
			{
				mTitle = titile;
			}
		}

		/// <summary>
		/// Runs once before the type is first used, so every title is read from SystemDialogTable
		/// at that moment and kept for the rest of the run.
		/// </summary>
		static FriendUISortWindowController()
		{
			//	テーブルの作成
			System.Collections.Generic.Dictionary<FriendListSort.SortType, TableElement> data =
				new System.Collections.Generic.Dictionary<FriendListSort.SortType, TableElement>();
			// Twelve entries, one per sort type; Dictionary.Add throws on a duplicate key, so each
			// sort type can be listed only once.
			data.Add(FriendListSort.SortType.HappyAscending,
					new TableElement(SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_011)));
			data.Add(FriendListSort.SortType.HappyDescending,
					new TableElement(SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_012)));
			data.Add(FriendListSort.SortType.CuteAscending,
					new TableElement(SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_013)));
			data.Add(FriendListSort.SortType.CuteDescending,
					new TableElement(SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_014)));
			data.Add(FriendListSort.SortType.CoolAscending,
					new TableElement(SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_015)));
			data.Add(FriendListSort.SortType.CoolDescending,
					new TableElement(SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_016)));
			data.Add(FriendListSort.SortType.LevelAscending,
					new TableElement(SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_017)));
			data.Add(FriendListSort.SortType.LevelDescending,
					new TableElement(SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_018)));
			data.Add(FriendListSort.SortType.LastLoginAscending,
					new TableElement(SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_019)));
			data.Add(FriendListSort.SortType.LastLoginDescending,
					new TableElement(SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_020)));
			data.Add(FriendListSort.SortType.APAscending,
					new TableElement(SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_021)));
			data.Add(FriendListSort.SortType.APDescending,
					new TableElement(SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_022)));
			SORT_TYPE_TABLE = data;
		}

		/// <summary>
		/// 初期化処理
		/// </summary>
		public static void Init(UnityEngine.GameObject gameObject, FriendListManager manager)
		{
			UnityEngine.GameObject root = gameObject;

			//	ダイアログオブジェクト取得
			Common.UI.SortDialogUI sortWindow = new Common.UI.SortDialogUI(root, "Front/SortDialogUI");

			//	表示テーブルの作成
			var dialogTable = new System.Collections.Generic.List<string>();
			// Titles are added in the table's enumeration order, and the dialog's selected index
			// is later mapped back to a sort type through that same order.
			SORT_TYPE_TABLE.ForEach(keyValue => dialogTable.Add(keyValue.Value.mTitle));

			//	初期化
			sortWindow.Create(dialogTable.ToArray());

			sortWindow.mClosedFromSortButton = (int index) =>
			{
				// The index is cast straight to SortType, so index 0 becomes the enum value 0; the
				// cast picks the right sort only while the title order lines up with the enum's
				// numeric values.
				manager.SelectSort = (FriendListSort.SortType)index;
			};

			//	ボタンの初期化
			Common.UI.WidgetUI sortButton = new Common.UI.WidgetUI(root, SORT_BUTTON);
			Common.UI.LabelUI sortType = new Common.UI.LabelUI(root, SORT_BUTTON_LABEL);

			//	クリックした場合は、ダイアログを開く
			sortButton.mClicked += () =>
			{
				// Passes the label's current text, which changeSortType keeps equal to the title
				// of the selected sort.
				sortWindow.Open(sortType.Text);
			};

			//	表示変更のイベントを登録
			System.Action changeSortType = () =>
			{
				// The indexer throws KeyNotFoundException if SelectSort is not one of the twelve
				// table keys.
				sortType.SetText(SORT_TYPE_TABLE[manager.SelectSort].mTitle);
			};
			// Subscribing before the first call below keeps the label correct now and after every
			// later change.
			manager.mChangeSelectSort += changeSortType;

			//	初回呼びだし
			changeSortType();
		}
	}
}
