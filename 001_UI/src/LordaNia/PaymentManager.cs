/*
 * Drives in-app purchases through BillingManager and reports them to the game server. Payment
 * checks product details, asks the server for a transaction id, saves that id with the product,
 * runs the store purchase, and on success deposits the receipt through SendDepositBilling. The
 * saved record lets Restore deposit a purchase that was bought but never deposited. Server
 * requests use the handler-then-send pattern, and results reach the caller as a PaymentStatus or
 * RestoreStatus.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Common;
using static LordaNia.GameClientProtocol;
using UI.MessageBox;
using BillingLibrary;

namespace LordaNia
{
	public static class PaymentManager
	{
		

		/// <summary>
		/// Restore uses None when there is no purchase or no saved transaction to deposit.
		/// </summary>
		public enum RestoreStatus
		{
			None,
			Success,
			Failure,
		}

		public enum PaymentStatus
		{
			Success,
			Cancell,
			Failure,
			/// 未登録のプロダクトID.
			Failure_UnregisteredProducts,
			/// 年齢制限エラー.
			Failure_AgeLimit,
		}

		/// <summary>
		/// Serialized into GameSaveDataManager.PaymentJSON so that the transaction survives a
		/// restart.
		/// </summary>
		private sealed class SaveData
		{
			public uint   trans_id   = 0;
			public string product_id = string.Empty;
		}

		private sealed class AndroidBillingData
		{
			public String signature    = string.Empty;
			public String purchaseInfo = string.Empty;
		}

		private sealed class IosBillingData
		{
			public String result    = string.Empty;
			public String receipt   = string.Empty;
		}

		private sealed class AndroidProductDetailData
		{
			public String price       = string.Empty;
			public String description = string.Empty;
			public String title       = string.Empty;
			public String sku         = string.Empty;
			public String type        = string.Empty;
		}

		private sealed class IosProductDetailData
		{
			public string productIdentifier       = string.Empty;
			public string localizedTitle       = string.Empty;
			public string localizedDescription = string.Empty;
			public string price               = string.Empty;
		}

		/// <summary>
		/// Only products whose DeviceType is ANDROID are registered with the billing library.
		/// </summary>
		public static void Init()
		{
			var productIdList = new List<string>();
			ShopLineupBillingTable.Items.ForEach(mst =>
			{
				if(mst.DeviceType == DEVICE_TYPE.ANDROID)
				{
					productIdList.Add(mst.ProductId);
				}
			});

			BillingManager.Initialize(productIdList.ToArray());
		}

		public static void Payment(string productId, Action<PaymentStatus> onComplete = null)
		{
			var debug_function_start_time = UnixTime.NowTime;

			// Runs once the store confirms the product exists; it then asks the server for a
			// transaction id.
			Action<IProductInfo> onSucceededProductDetail = resultInfo => 
			{
				var debug_get_tras_id_start_time = UnixTime.NowTime;
				var transId = 0u;
				var getTransId = false;

				// Clearing first leaves only this request's handlers attached, so handlers from an
				// earlier purchase do not fire.
				clear_recv_notify_billing_trans_id_r();
				recv_notify_billing_trans_id_r += result =>
				{
					// The result handler below reads the transaction id captured here.
					transId = result.trans_id;
					getTransId = true;
				};

				clear_recv_get_billing_trans_id_r();
				recv_get_billing_trans_id_r += result =>
				{
					// 決済が通らない状況.
					if(result.result != 0)
					{
						// A nonzero result stops the purchase before the store is asked; the
						// age-limit code becomes Failure_AgeLimit and every other code becomes
						// Failure.
						switch((RESULT_CODE)(result.result))
						{
						// 購入不可.
						case RESULT_CODE.ERROR_OAUTH_BRIDGE_TRANS_ID_CANNOT_GET:
							onComplete.Call(PaymentStatus.Failure);
							break;

						// 年齢制限.
						case RESULT_CODE.ERROR_OAUTH_DEPOSIT_CESA_LIMIT:
							onComplete.Call(PaymentStatus.Failure_AgeLimit);
							break;

						default:
							onComplete.Call(PaymentStatus.Failure);
							break;
						}
						return;
					}

					// 再起動用にトランザクションIDを保存する.

					GameSaveDataManager.PaymentJSON = new SaveData() { 
						trans_id   = transId, 
						product_id = productId, 
					}.toJSONData();
					// Saved before Buy, so if the app stops after the store charges, Restore can
					// still deposit with this id.
					GameSaveDataManager.Save();

					Action<IBillingInfo> onSucceeded = billingInfo =>
					{

						string[] split = productId.Split(".");
            				string str = split[Mathf.Max(0,split.Length - 1)];
            				str = str.Replace("_",string.Empty);
            				AdStorePlugin.doEvent("YOUR_ADSTORE_APP_KEY", "YOUR_ADSTORE_SECRET_KEY", str);
            				

						// この関数が返るタイミングはサーバを叩いた後.
						SendDepositBilling
						(
							transId, 
							billingInfo, 
							resultCode => 
							{
								if(resultCode != RESULT_CODE.SUCCESS)
								{
									onComplete.Call(PaymentStatus.Failure);
									return;
								}
								onComplete.Call(PaymentStatus.Success);
							}
						);
					};

					// Store failure and cancel are both reported to the server with the
					// transaction id first, and the caller gets Failure or Cancell only after the
					// server replies.
					Action<string> onFailed = failureInfo =>
					{
						recv_action_billing_failed_r += failedResult =>
						{
							onComplete.Call(PaymentStatus.Failure);
						};

						send_action_billing_failed(transId.ToString(), failureInfo);
					};

					Action<string> onCancell = cancellInfo =>
					{
						recv_action_billing_cancel_r += cancelResult =>
						{
							onComplete.Call(PaymentStatus.Cancell);
						};

						send_action_billing_cancel(transId.ToString());
					};

					BillingManager.Buy(productId, onSucceeded, onFailed, onCancell);
				};
				send_get_billing_trans_id(productId);
			};

			// A product the store cannot describe yields Failure_UnregisteredProducts and no
			// server request.
			Action<string> onFailedProductDetail = resultString =>
			{
				onComplete.Call(PaymentStatus.Failure_UnregisteredProducts);
			};

			BillingManager.GetDetail(productId, onSucceededProductDetail, onFailedProductDetail);
		}

		public static void Restore(Action<RestoreStatus> onComplete = null)
		{
			var debug_restore_start_time = UnixTime.NowTime;

			// リストアするプロダクトの情報を取る.
			BillingManager.Restore(billingInfo =>
			{
				// プロダクト情報が空だったら購入していない商品.
				if(billingInfo.IsEmpty())
				{
					onComplete.Call(RestoreStatus.None);
					return;
				}

				// トランザクションIDが空だったら新規ユーザー.
				if(GameSaveDataManager.PaymentJSON.IsNullOrWhiteSpace())
				{
					onComplete.Call(RestoreStatus.None);
					return;
				}

				var saveData = GameSaveDataManager.PaymentJSON.parseJSONData<SaveData>();

				SendDepositBilling
				(
					saveData.trans_id, 
					billingInfo, 
					resultCode => 
					{
						var restore = RestoreStatus.Failure;
						if(resultCode == RESULT_CODE.SUCCESS)
						{
							restore = RestoreStatus.Success;
						}

						onComplete.Call(restore);
					}
				);
			});
		}

		public static void SendGetBillingChargeMoneyMonth(Action<int> onComplete = null)
		{
			// Starts at 0 and is overwritten by the notify, so success without a notify reports 0.
			var chargeMoneyOfMonth = 0;
			recv_notify_billing_charge_money_this_month_r += result =>
			{
				chargeMoneyOfMonth = (int)result.charge_money_this_month;
			};

			recv_get_billing_charge_money_this_month_r += result =>
			{
				var code = result.getResult();
				switch(code)
				{
				// 成功.
				case RESULT_CODE.SUCCESS:
					onComplete.Call(chargeMoneyOfMonth);
					break;

				// エラー.
				default:
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				}
			};

			send_get_billing_charge_money_this_month();
		}

		/// <summary>
		/// Sends the Android purchase info and signature with the transaction id; on any result
		/// code it clears the saved transaction, destroys the store receipt and then passes the
		/// code on.
		/// </summary>
		private static void SendDepositBilling(uint transId, IBillingInfo billingInfo, Action<RESULT_CODE> onComplete)
		{
			var androidBilling = billingInfo as BillingInfoAndroid;

			recv_deposit_billing_android_r += result => 
			{ 
				GameSaveDataManager.PaymentJSON = string.Empty;
				GameSaveDataManager.Save();

				BillingManager.ReceiptDestroy();

				onComplete.Call((RESULT_CODE)(result.result));
			};
			send_deposit_billing_android(transId, androidBilling.purchaseInfo, androidBilling.signature);
		}
	}
}
