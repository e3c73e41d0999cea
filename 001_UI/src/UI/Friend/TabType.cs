using UnityEngine;

namespace UI.Friend
{
	/// <summary>
	/// 選択中のタブに沿った状態.
	/// </summary>
	public enum TabType
	{
		/// <summary>
		/// Request is pinned to 0, so the tabs are 0 to 3 in declaration order.
		/// </summary>
		Request = 0, //申請待ち.
		Accept, //承認待ち.
		Friend, //フレンド.
		IDSearch, //ID検索.
	}
}
