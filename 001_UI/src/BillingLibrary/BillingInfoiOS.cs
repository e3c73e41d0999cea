/*
 * iOS purchase result that keeps the raw receipt string as given; IsEmpty is true only for an
 * empty string, which Restore yields after ReceiptDestroy.
 */
namespace BillingLibrary
{
	public class BillingInfoiOS : IBillingInfo
	{
		public string receipt;

		public BillingInfoiOS(string message)
		{
			receipt = message;
		}

		/// <summary>
		/// 文字列変換
		/// </summary>
		/// <returns>The string.</returns>
		public override string ToString()
		{
			return "receipt = " + receipt;
		}

		/// <summary>
		/// 購入していないかどうか
		/// </summary>
		/// <returns><c>true</c>, if empty was ised, <c>false</c> otherwise.</returns>
		public bool IsEmpty()
		{
			return this.receipt == string.Empty;
		}
	}
}
