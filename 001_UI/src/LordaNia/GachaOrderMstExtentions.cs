/*
 * Extension helpers on the gacha order master that turn its slash-separated ticket ID text into
 * integers and add its two lineup counts.
 */
using System;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// ガチャオーダーマスターEX
	/// </summary>
	public static class GachaOrderMstExtentions
	{
		#region メソッド
		/// <summary>
		/// ガチャチケットIDの配列を取得
		/// </summary>
		/// <returns>ガチャチケットIDの配列</returns>
		public static int[] GetGachaTicketIdArray(this GachaOrderMst self)
		{
			// RemoveEmptyEntries drops blanks, so "3//5/" gives two IDs, 3 and 5.
			var stringArray = self.GachaTicketId.Split("/", StringSplitOptions.RemoveEmptyEntries);
			return stringArray.Select(c => c.ToInt()).ToArray();
		}
		/// <summary>
		/// ラインナップの数を取得
		/// </summary>
		/// <returns>ラインナップ</returns>
		public static int GetSumLineupNum(this GachaOrderMst self)
		{
			return self.LineupNum + self.SpLineupNum;
		}
		#endregion
	}
}
