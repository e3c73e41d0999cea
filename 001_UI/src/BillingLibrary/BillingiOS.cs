/*
 * iOS purchase backend built on IOSInAppPurchaseManager. Initialize registers product ids, hooks
 * the store-kit callbacks and loads the store; mInit becomes true only when the init result
 * succeeds. Once initialized, product details are read synchronously from the manager; before
 * that, the failure callback gets an empty string. Buy stores its callbacks and starts the
 * purchase, and OnTransactionComplete later picks one of them by transaction state and saves
 * receipts under RECEIPT_KEY.
 */
using System;

namespace BillingLibrary
{
	public class BillingiOS : BillingBase
	{
		/// <summary>
		/// A separate key from the Android backend, so receipts for the two platforms are stored
		/// apart.
		/// </summary>
		private static readonly string RECEIPT_KEY = "iuasfdakxmzvsfjknzsmzncmxzeafpqoqpkkjzsfasdumxcvnzsjfhureiuasfdakxmzvsfjknzsmzncmxzeafpqoqpkkjzsfasdumxcvnzsjfhure";

		private bool mDebugEnable = false;
		private bool mInit = false;

		private Action<IBillingInfo> mOnBuySuccess = a => { };
		private Action<string> mOnBuyFailure = a => { };
		private Action<string> mOnBuyCancel = a => { };

		public BillingiOS()
		{
			
		}

		public override void Initialize(string[] item)
		{
			for (int i = 0; i < item.Length; i++)
			{
				IOSInAppPurchaseManager.instance.addProductId(item[i]);
			}

			// A failed init leaves mInit false, so every later GetDetail reports failure.
			IOSInAppPurchaseManager.instance.OnStoreKitInitComplete = result =>
			{
				if (result.IsSucceeded)
				{
					mInit = true;
				}
			};

			IOSInAppPurchaseManager.instance.OnTransactionComplete = OnTransactionComplete;
			// OnInitializeSuccess removes itself on its first call, so this listener runs only
			// once.
			IOSInAppPurchaseManager.instance.addEventListener("store_kit_initialized", OnInitializeSuccess);

			//ストアを起動して初期化する
			//初期化していないとバーチャルアイテム情報はとれない
			IOSInAppPurchaseManager.instance.loadStore();
		}

		public override void ReceiptDestroy()
		{
			Talvorix.Application.Cache.ApplicationCache.Save(RECEIPT_KEY, string.Empty);
		}

		public override void Restore(Action<IBillingInfo> action)
		{
			Talvorix.Application.Cache.ApplicationCache.Load(RECEIPT_KEY, (value) =>
				{
					action(new BillingInfoiOS(value));
				});
		}

		public override void GetDetail(string item, Action<IProductInfo> onSuccess, Action<string> onFailure)
		{
			Action<IProductInfo> onSuccessAction = onSuccess ?? (a => { });
			Action<string> onFailureAction = onFailure ?? (a => { });

			if (mInit)
			{
				ProductInfoiOS info = IOSInAppPurchaseManager.instance.GetProductById(item);

				onSuccessAction(info);
			}
			else
			{
				onFailureAction(string.Empty);
			}
		}

		public override void GetDetail(string[] item, Action<IProductInfo> onSuccess, Action<string> onFailure)
		{
			Action<IProductInfo> onSuccessAction = onSuccess ?? (a => { });
			Action<string> onFailureAction = onFailure ?? (a => { });

			if (mInit)
			{
				// onSuccess runs once per id, in array order, rather than once for the whole list.
				for (int i = 0; i < item.Length; i++)
				{
					ProductInfoiOS info = IOSInAppPurchaseManager.instance.GetProductById(item[i]);
					
					onSuccessAction(info);
				}
			}
			else
			{
				onFailureAction(string.Empty);
			}
		}

		public override void Buy(string item, Action<IBillingInfo> onSuccess, Action<string> onFailure, Action<string> onCancel)
		{
			// Overwrites the callbacks of a purchase still pending, so that purchase's later
			// result goes to this caller.
			mOnBuySuccess = onSuccess ?? (a => { });
			mOnBuyFailure = onFailure ?? (a => { });
			mOnBuyCancel = onCancel ?? (a => { });
		
			IOSInAppPurchaseManager.instance.buyProduct(item);
		}

		public void OnInitializeSuccess()
		{
			IOSInAppPurchaseManager.instance.removeEventListener("store_kit_initialized", OnInitializeSuccess);

			DebugLog("StoreKit Inited: Avaliable products cound: " + IOSInAppPurchaseManager.instance.products.Count);
		}

		private void OnTransactionComplete(IOSStoreKitResponse responce)
		{
			DebugLog("OnTransactionComplete: " + responce.productIdentifier);

			DebugLog("OnTransactionComplete: state: " + responce.state);

			switch (responce.state)
			{
				case InAppPurchaseState.Purchased://購入済み
				// Restored transactions take the success path too, and the saved receipt replaces
				// any earlier one.
				case InAppPurchaseState.Restored://Purchasedと同じ
					mOnBuySuccess(new BillingInfoiOS(responce.receipt));
					Talvorix.Application.Cache.ApplicationCache.Save(RECEIPT_KEY, responce.receipt);
					break;

				// No callback runs here, and the stored handlers stay in place for a later result.
				case InAppPurchaseState.Deferred://保留中
					break;

				case InAppPurchaseState.Failed://失敗
					// Joins code and description with '|'. For example, code 2 gives "...code:
					// 2|Transaction failed with error, description: ...".
					mOnBuyFailure(
						"Transaction failed with error, code: " + responce.error.code +
						"|Transaction failed with error, description: " + responce.error.description);
					break;

				case InAppPurchaseState.Canceled://キャンセル（公式に分からない）
					mOnBuyCancel("cancel");
					break;

				default:
					mOnBuyFailure("unkown state");
					break;
			}

			DebugLog("Store Kit Response: product " +
				responce.productIdentifier + " state: " + responce.state.ToString());
		}

		private void DebugLog(string message)
		{
			if (mDebugEnable)
			{
			}
		}
	}
}
