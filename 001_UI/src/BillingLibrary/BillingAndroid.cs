/*
 * Android purchase backend that sends requests to a static Java helper and gets results back
 * through the public On* methods. Each On* method runs the callback stored by the latest request.
 * Requests made before initialization are held by Dispatch in the init callbacks and run when
 * OnInitSuccess arrives. Product details are cached by id after the first reply. A bought receipt
 * is saved to the application cache under RECEIPT_KEY so Restore can hand it back later.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BillingLibrary
{
	public class BillingAndroid : BillingBase
	{
		/// <summary>
		/// Filled only by OnGetDetailSuccess and keyed by product id; the first entry for an id is
		/// kept and never replaced.
		/// </summary>
		private Dictionary<string, ProductInfoAndroid> mProductDictionary = new Dictionary<string, ProductInfoAndroid>();

		/// <summary>
		/// Storage key shared by ReceiptDestroy, Restore and OnBuySuccess; changing it makes
		/// receipts saved earlier unreachable.
		/// </summary>
		private static readonly string RECEIPT_KEY = "qaswedrftgyhujikolpqawedrftgyhujikjncxvmzmxnafeuiaashdh";

		private bool mDebugEnable = false;
		private bool mIsInit = false;

		/// <summary>
		/// Callbacks default to no-ops so the On* methods can call them without null checks; each
		/// slot holds only the handler of the latest request.
		/// </summary>
		private Action mOnInitSuccess = () => { };
		private Action mOnInitFailure = () => { };
		private Action<IBillingInfo> mOnBuySuccess = a => { };
		private Action<string> mOnBuyFailure = a => { };
		private Action<string> mOnBuyCancel = a => { };
		private Action<IProductInfo> mOnGetDetailSuccess = a => { };
		private Action<string> mOnGetDetailFailure = a => { };

		private AndroidJavaObject mBillingHelper;

		public BillingAndroid()
		{
			mBillingHelper = new AndroidJavaClass("com.talvorix.billing.BillingHelper");
		}

		/// <summary>
		/// Product ids are not passed on: the Java Init call gets only the debug flag. The init
		/// callback set afterwards only sets mIsInit.
		/// </summary>
		public override void Initialize(string[] item)
		{
			mBillingHelper.CallStatic("Init", mDebugEnable);

			mOnInitSuccess = () =>
			{
				mIsInit = true;
			};
		}

		public override void ReceiptDestroy()
		{
			Talvorix.Application.Cache.ApplicationCache.Save(RECEIPT_KEY, string.Empty);
		}

		/// <summary>
		/// Runs onSuccess at once if initialized, otherwise stores it to run on OnInitSuccess. Only
		/// one pending request is held, so a second call before init replaces the first.
		/// </summary>
		private void Dispatch(Action onSuccess, Action onFailure)
		{
			if (!mIsInit)
			{
				mOnInitSuccess = () =>
					{
						onSuccess();
						mIsInit = true;
					};
				mOnInitFailure = () =>
					{
						onFailure();
						mIsInit = false;
					};
			}
			else
			{
				onSuccess();
			}
		}

		/// <summary>
		/// Reads asynchronously. After ReceiptDestroy the stored value is empty, so the result has
		/// empty fields and IsEmpty returns true.
		/// </summary>
		public override void Restore(Action<IBillingInfo> action)
		{
			Talvorix.Application.Cache.ApplicationCache.Load(RECEIPT_KEY, (value) =>
				{
					action(new BillingInfoAndroid(value));
				});
		}

		public override void GetDetail(string item, Action<IProductInfo> onSuccess, Action<string> onFailure)
		{
			mOnGetDetailSuccess = onSuccess ?? (a => { });
			mOnGetDetailFailure = onFailure ?? (a => { });

			GetDetail(item);
		}

		public override void GetDetail(string[] items, Action<IProductInfo> onSuccess, Action<string> onFailure)
		{
			mOnGetDetailSuccess = onSuccess ?? (a => { });
			mOnGetDetailFailure = onFailure ?? (a => { });

			// Ids are joined into one string, so {"a","b"} becomes "a,b". The cache is keyed by
			// single ids, so such a joined key normally misses and goes to the Java side.
			GetDetail(string.Join(",", items));
		}

		public void GetDetail(string item)
		{
			Dispatch(() =>
			{
				if (mProductDictionary.ContainsKey(item))
				{
					DebugLog(mProductDictionary[item].ToString());
					mOnGetDetailSuccess(mProductDictionary[item]);
				}
				else
				{
					mBillingHelper.CallStatic("GetDetail", item);
				}
			},
			() =>
			{
				//何もしない
			});
		}

		public override void Buy(string item, Action<IBillingInfo> onSuccess, Action<string> onFailure, Action<string> onCancel)
		{
			// Replaces the callbacks of any earlier purchase still waiting, so overlapping Buy
			// calls report to the last caller.
			mOnBuySuccess = onSuccess ?? (a => { });
			mOnBuyFailure = onFailure ?? (a => { });
			mOnBuyCancel = onCancel ?? (a => { });

			Dispatch(() =>
			{
				mBillingHelper.CallStatic("Buy", item);
			},
			() =>
			{
				//何もしない
			});
		}
//Android
		public void OnInitSuccess(string message)
		{
			DebugLog(message);

			mOnInitSuccess();
		}

		public void OnInitFailure(string message)
		{
			DebugLog(message);

			mOnInitFailure();
		}

		/// <summary>
		/// Raises the buy available success event.
		/// </summary>
		/// <param name="message">Message.</param>
		public void OnGetDetailSuccess(string message)
		{
			DebugLog(message);

			// The message must split on '|' into at least five parts, or the constructor throws.
			var info = new ProductInfoAndroid(message);

			if (!mProductDictionary.ContainsKey(info.id))
			{
				mProductDictionary.Add(info.id, info);
			}

			mOnGetDetailSuccess(info);
		}

		/// <summary>
		/// Raises the buy available failure event.
		/// </summary>
		/// <param name="message">Message.</param>
		public void OnGetDetailFailure(string message)
		{
			DebugLog(message);

			mOnGetDetailFailure(message);
		}

		/// <summary>
		/// Raises the buy success event.
		/// </summary>
		/// <param name="message">Message.</param>
		public void OnBuySuccess(string message)
		{
			DebugLog(message);

			// The callback runs before the receipt is saved; the message has the
			// signature|purchaseInfo form that BillingInfoAndroid parses.
			mOnBuySuccess(new BillingInfoAndroid(message));
			Talvorix.Application.Cache.ApplicationCache.Save(RECEIPT_KEY, message);
		}

		/// <summary>
		/// Raises the buy failure event.
		/// </summary>
		/// <param name="message">Message.</param>
		public void OnBuyFailure(string message)
		{
			DebugLog(message);

			mOnBuyFailure(message);
		}

		/// <summary>
		/// Raises the buy cancel event.
		/// </summary>
		/// <param name="message">Message.</param>
		public void OnBuyCancel(string message)
		{
			DebugLog(message);

			mOnBuyCancel(message);
		}

		/// <summary>
		/// Raises the debug log event.
		/// </summary>
		/// <param name="message">Message.</param>
		public void OnDebugLog(string message)
		{
			DebugLog(message);
		}

		private void DebugLog(string message)
		{
			if (mDebugEnable)
			{
			}
		}
	}
}
