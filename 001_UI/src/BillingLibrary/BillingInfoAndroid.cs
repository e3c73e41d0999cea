/*
 * Android purchase result split from a "signature|purchaseInfo" message; an empty message gives
 * empty fields, which IsEmpty reports as no purchase.
 */
namespace BillingLibrary
{
	public class BillingInfoAndroid : IBillingInfo
	{
		public string signature;	// 情報の正当性チェック情報
		public string purchaseInfo;	// 決済情報

		public BillingInfoAndroid(string message)
		{
			if (message == string.Empty)
			{
				signature = string.Empty;
				purchaseInfo = string.Empty;
			}
			else
			{
				// A non-empty message without '|' makes array[1] throw; any text after a second
				// '|' is dropped.
				string[] array = message.Split('|');
				signature = array[0];
				purchaseInfo = array[1];
			}
		}

		public override string ToString()
		{
			return "signature = " + signature + "\n"
				+ "purchaseInfo = " + purchaseInfo + "\n";
		}

		public bool IsEmpty()
		{
			return signature == string.Empty && purchaseInfo == string.Empty;
		}
	}
}
