/*
 * Supplies the combine screen's display settings and builds its confirmation dialog text. The
 * static constructor loads one settings asset, and every property reads its value from that asset.
 * The evolution confirmation maps three error result codes to dialog table messages. The costume
 * and picture sell confirmations each reduce their list to item names and pass them to one shared
 * builder. That builder lists at most six names, adds a count for the rest, and ends with the
 * total price question.
 */
using UnityEngine;
using LordaNia;

namespace Common.Settings
{
	/// <summary>
	/// 進化画面の定数.
	/// </summary>
	public static class CombineUISettings
	{
		/// <summary>確認メッセージ：売却.</summary>
		private const int MAX_SELL_CONFIRM_MESSAGE = 6;

		/// <summary>
		/// Set once by the static constructor, which runs before the first use of any static member
		/// of the class.
		/// </summary>
		private static readonly _CombineUISettings _instance;

		static CombineUISettings()
		{
			// Resources.Load returns null when no asset of this name and type exists in a
			// Resources folder, and every property getter would then throw NullReferenceException.
			_instance = Resources.Load<_CombineUISettings>("CombineUISettings");
		}

		/// <summary>タイトル表示</summary>
		public static bool TITLE		{ get { return _instance.TITLE; } }

		/// <summary>素体の進化後レベル文字色</summary>
		public static Color32 AfterLevel_TextColor_Default		{ get { return _instance.AfterLevel_TextColor_Default; } }

		/// <summary>素体の進化後レベル文字色</summary>
		public static Color32 AfterLevel_TextColor_LevelUp		{ get { return _instance.AfterLevel_TextColor_LevelUp; } }

		/// <summary>素体の進化後レベル文字枠色</summary>
		public static Color32 AfterLevel_TextFrameColor_Default		{ get { return _instance.AfterLevel_TextFrameColor_Default; } }

		/// <summary>素体の進化後レベル文字枠色</summary>
		public static Color32 AfterLevel_TextFrameColor_LevelUp		{ get { return _instance.AfterLevel_TextFrameColor_LevelUp; } }

		/// <summary>
		/// 進化確認メッセージの取得.
		/// </summary>
		/// <returns>メッセージ.</returns>
		/// <param name="resultCode">判定結果.</param>
		public static string GetEvolutionConfirmationMessage(RESULT_CODE resultCode)
		{
			switch (resultCode)
			{
				case RESULT_CODE.ERROR_COSTUME_NOT_FOUND: return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COMBINE_014);
				case RESULT_CODE.ERROR_UNDER_ITEM: return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COMBINE_015);
				case RESULT_CODE.ERROR_UNDER_FREE_MONEY: return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.COMBINE_016);
			}
			// Any result code not listed above gives null, so callers must check for null before
			// showing a dialog.
			return null;
		}

		/// <summary>
		/// 衣装売却の確認メッセージ（名前は MAX_SELL_CONFIRM_MESSAGE 件まで、残りは件数で示す）
		/// </summary>
		public static string GetSellCostumeConfirmationMessage(System.Collections.Generic.IList<CostumeDataWithMst> sellList, int totalSellingPrice)
		{
			var names = new System.Collections.Generic.List<string>();
			// Only Name is kept from each entry, in list order. An empty list gives a message that
			// holds only the price sentence.
			foreach (var data in sellList) { names.Add(data.Name); }
			return GetSellConfirmationMessage(names, totalSellingPrice);
		}

		/// <summary>
		/// プロマイド売却の確認メッセージ（名前は MAX_SELL_CONFIRM_MESSAGE 件まで、残りは件数で示す）
		/// </summary>
		public static string GetSellPictureConfirmationMessage(System.Collections.Generic.IList<PictureDataWithMst> sellList, int totalSellingPrice)
		{
			var names = new System.Collections.Generic.List<string>();
			foreach (var data in sellList) { names.Add(data.Name); }
			return GetSellConfirmationMessage(names, totalSellingPrice);
		}

		private static string GetSellConfirmationMessage(System.Collections.Generic.List<string> names, int totalSellingPrice)
		{
			var builder = new System.Text.StringBuilder();
			// Both bounds matter. With 3 names all three are listed, and with 8 names only
			// names[0] to names[5] are listed.
			for (int i = 0; i < names.Count && i < MAX_SELL_CONFIRM_MESSAGE; ++i)
			{
				builder.AppendLine(names[i]);
			}
			// With 8 names this adds the line "ほか2件" (8 − 6). With exactly 6 names nothing is
			// added.
			if (names.Count > MAX_SELL_CONFIRM_MESSAGE)
			{
				builder.AppendLine(string.Format("ほか{0}件", names.Count - MAX_SELL_CONFIRM_MESSAGE));
			}
			// The price is formatted with int's default formatting and has no trailing newline, so
			// the message ends with this sentence.
			builder.Append(string.Format("を{0}で売却しますか？", totalSellingPrice));
			return builder.ToString();
		}
	}
}
