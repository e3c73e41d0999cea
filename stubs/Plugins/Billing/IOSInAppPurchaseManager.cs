// Stand-in of the iOS store plugin's IOSInAppPurchaseManager: a store that answers unpaid (every purchase ends cancelled unless a test sets another state).
using System;
using System.Collections.Generic;

namespace BillingLibrary
{
	/// <summary>
	/// The App Store. The store loads with the product ids added (no prices); a purchase ends at
	/// once with <see cref="PurchaseState"/>, which is Canceled unless a test sets it.
	/// </summary>
	public class IOSInAppPurchaseManager
	{
		private static readonly IOSInAppPurchaseManager mInstance = new IOSInAppPurchaseManager();

		private readonly List<string> mProductIds = new List<string>();
		private readonly List<KeyValuePair<string, Action>> mListeners = new List<KeyValuePair<string, Action>>();

		public static IOSInAppPurchaseManager instance
		{
			get { return mInstance; }
		}

		/// <summary>
		/// The state every purchase ends in. Canceled: the store never takes a payment; only a
		/// test may set it to another state.
		/// </summary>
		public static InAppPurchaseState PurchaseState { get; set; } = InAppPurchaseState.Canceled;

		public Action<ISN_Result> OnStoreKitInitComplete = result => { };
		public Action<IOSStoreKitResponse> OnTransactionComplete = response => { };

		/// <summary>
		/// The products known after loadStore.
		/// </summary>
		public List<ProductInfoiOS> products { get; private set; } = new List<ProductInfoiOS>();

		public void addProductId(string productId)
		{
			if (!mProductIds.Contains(productId))
			{
				mProductIds.Add(productId);
			}
		}

		public void addEventListener(string eventName, Action listener)
		{
			mListeners.Add(new KeyValuePair<string, Action>(eventName, listener));
		}

		public void removeEventListener(string eventName, Action listener)
		{
			mListeners.RemoveAll(l => l.Key == eventName && l.Value == listener);
		}

		/// <summary>
		/// Loads the added products (ids only), then reports OnStoreKitInitComplete and the
		/// "store_kit_initialized" event.
		/// </summary>
		public void loadStore()
		{
			products = mProductIds.ConvertAll(id => new ProductInfoiOS { id = id });
			OnStoreKitInitComplete(new ISN_Result(true));
			Dispatch("store_kit_initialized");
		}

		public ProductInfoiOS GetProductById(string productId)
		{
			return products.Find(p => p.id == productId);
		}

		/// <summary>
		/// Ends the purchase at once in <see cref="PurchaseState"/> through OnTransactionComplete.
		/// </summary>
		public void buyProduct(string productId)
		{
			var response = new IOSStoreKitResponse(productId, PurchaseState);
			OnTransactionComplete(response);
		}

		private void Dispatch(string eventName)
		{
			// A listener may remove itself, so the matching listeners are copied first.
			var listeners = mListeners.FindAll(l => l.Key == eventName);
			foreach (var listener in listeners)
			{
				listener.Value();
			}
		}
	}
}
