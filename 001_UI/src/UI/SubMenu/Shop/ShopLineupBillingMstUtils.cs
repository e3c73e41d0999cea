namespace UI.SubMenu.Shop
{
	public static class ShopLineupBillingMstUtils
	{
		/// <summary>
		/// 指定の課金pt個数で得られるptのの総計
		/// </summary>
		/// <returns>The pay money.</returns>
		/// <param name="self">Self.</param>
		public static int GetPurchaseNum(this LordaNia.ShopLineupBillingMst self)
		{
			// Returns only the paid portion. The free bonus is left out.
			return self.PayMoneyPay;
		}


		/// <summary>
		/// Total the pay money number.
		/// </summary>
		/// <returns>The pay money number.</returns>
		/// <param name="self">Self.</param>
		public static int GetTotalPayMoney(this LordaNia.ShopLineupBillingMst self)
		{
			// Example: 100 paid plus 20 free gives 120.
			return self.PayMoneyPay + self.PayMoneyFree;
		}

		/// <summary>
		/// CSVの形式にする
		/// </summary>
		/// <returns>The CSV string.</returns>
		/// <param name="self">Self.</param>
		public static string ToCSVString(this int self)
		{
			// Formats with thousands separators. Example: 1234567 becomes "1,234,567".
			return string.Format("{0:#,0}", self);
		}
	}
}
