using UnityEngine;

namespace UI.MainMenu
{
	/// <summary>
	/// リストの背景として利用されるテクスチャの種類
	/// </summary>
	public enum ListBackgroundTextureType
	{
		/// <summary>
		/// DEFAULT is pinned to 0, so an unset field selects the default texture.
		/// </summary>
		DEFAULT = 0, //デフォルト.
		ARCADE, //アーケード.
	}
}
