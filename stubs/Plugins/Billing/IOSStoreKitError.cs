// Stand-in of the iOS store plugin's StoreKit error: a code and a description.
namespace BillingLibrary
{
	public class IOSStoreKitError
	{
		public int code;
		public string description;

		public IOSStoreKitError(int code, string description)
		{
			this.code = code;
			this.description = description;
		}
	}
}
