using UnityEngine;

namespace UI.SubMenu.ItemList
{
	/// <summary>
	/// アイテムを昇順/降順にするかどうか.
	/// </summary>
	public enum SortType
	{
		/// <summary>
		/// 名前昇順.
		/// </summary>
		NameAsc = 0,
		/// <summary>
		/// 名前降順.
		/// </summary>
		NameDesc = 1,
		/// <summary>
		/// 取得順降順.
		/// </summary>
		GetOrderDesc = 2,
		/// <summary>
		/// 取得順昇順.
		/// </summary>
		GetOrderAsc = 3,
	}
}
