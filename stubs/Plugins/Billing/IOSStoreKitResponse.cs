// Stand-in of the iOS store plugin's IOSStoreKitResponse: the outcome of one purchase (product, state, receipt, error).
namespace BillingLibrary
{
	/// <summary>
	/// A purchase's outcome. No receipt is ever issued (empty); a failed or cancelled purchase
	/// carries an error.
	/// </summary>
	public class IOSStoreKitResponse
	{
		public string productIdentifier;
		public InAppPurchaseState state;
		public string receipt = string.Empty;
		public IOSStoreKitError error;

		public IOSStoreKitResponse(string productIdentifier, InAppPurchaseState state)
		{
			this.productIdentifier = productIdentifier;
			this.state = state;
			if (state == InAppPurchaseState.Failed || state == InAppPurchaseState.Canceled)
			{
				error = new IOSStoreKitError((int)state, state == InAppPurchaseState.Failed ? "The purchase failed." : "The purchase was cancelled.");
			}
		}
	}
}
