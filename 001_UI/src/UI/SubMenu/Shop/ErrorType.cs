using UnityEngine;

namespace UI.SubMenu.Shop
{
	/// <summary>
	/// 現在表示されているエラーの種類
	/// </summary>
	public enum ErrorType
	{
		/// <summary>
		/// None is 0, so an unset field means no error dialog is shown.
		/// </summary>
		None, //表示されているエラーなし.

		LimitOver, //上限到達中.

		SubscriptionPeriod, //有料機能提供期間中.

		ShortPaid_Free, //有償が不足で無償通貨足りる.
		ShortPaid_Pay, //有償通貨が不足しているダイアログ.
		ShortPaid_Friend, //有償が不足で無償通貨足りない.

		EnergyMax, //エネルギー最大値のため回復不可.
		ArcadeEnergyMax, //アーケードエナジー最大値のため回復不可.

		LimitOver_CostumeContainer, //衣装の所持数がいっぱいになったダイアログ.
		LimitOver_ItemContainaer, //アイテムの所持数がいっぱいになったダイアログ.
		LimitOver_PictureContainaer, //写真の所持数がいっぱいになったダイアログ.
		LimitOver_PayMoney, //有料通貨が一杯になったダイアログ.
	}
}
