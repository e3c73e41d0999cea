using UnityEngine;

namespace UI.SubMenu.CharacterList
{
	/// <summary>
	/// 選択中のタブに沿った状態.
	/// </summary>
	public enum TabType
	{
		/// <summary>
		/// BASIC is 0, the tab an unset field selects.
		/// </summary>
		BASIC, //基本.
		REMARK, //台詞.
		STATUS, //ステータス.
	}
}
