/*
 * Static facade that lazily creates one billing backend on a persistent GameObject and forwards
 * every call to it. The backend is always BillingAndroid here. It holds GetDetail and Buy requests
 * until it is initialized, so Initialize has to run for those requests to complete.
 */
using System;
using UnityEngine;
using Talvorix.Application.Cache;

namespace BillingLibrary
{
	public class BillingManager : MonoBehaviour
	{
		private static IBilling mInstance;

		private static readonly string OBJECT_NAME = "BillingGameObject_Instance";

		private static IBilling Billing
		{
			// Created on first access and cached in a static field, so all callers share one
			// backend for the app's lifetime.
			get { return mInstance ?? (mInstance = CreateInstance()); }
		}

		private static IBilling CreateInstance()
		{
			var go = new GameObject(OBJECT_NAME);
			// Keeps the backend, and the callbacks it holds, alive across scene loads.
			DontDestroyOnLoad(go);

			return go.AddComponent<BillingAndroid>();
		}

		///
		/// IBillingの公開
		///
		/// <summary>
		/// プロダクトIDを初期化情報に追加
		/// Initialize the specified item.
		/// </summary>
		/// <param name="item">Item.</param>
		public static void Initialize(string[] item)
		{
			Billing.Initialize(item);
		}

		/// <summary>
		/// Receipts the destroy.
		/// 購入情報を消去
		/// </summary>
		public static void ReceiptDestroy()
		{
			Billing.ReceiptDestroy();
		}

		public static void Restore(Action<IBillingInfo> action)
		{
			Billing.Restore(action);
		}

		/// <summary>
		/// アイテム情報を問い合わせ。プロダクトID単体
		/// Gets the detail.
		/// </summary>
		public static void GetDetail(string item, Action<IProductInfo> onSuccess, Action<string> onFailure)
		{
			// Only onFailure is replaced here; a null onSuccess or onCancel is left to the
			// backend, which swaps in a no-op.
			onFailure = onFailure ?? (a => { });
			Billing.GetDetail(item, onSuccess, onFailure);
		}

		/// <summary>
		/// アイテム情報を問い合わせ。プロダクトIDの配列
		/// Gets the detail.
		/// </summary>
		/// <param name="item">Item.</param>
		/// <param name="onSuccess">	成功時のCallback </param>
		/// <param name="onFailure">	失敗時のCallback </param>
		public static void GetDetail(string[] item, Action<IProductInfo> onSuccess, Action<string> onFailure)
		{
			onFailure = onFailure ?? (a => { });
			Billing.GetDetail(item, onSuccess, onFailure);
		}

		/// <summary>
		/// 購入リクエスト
		/// </summary>
		/// <param name="item">Item.</param>
		/// <param name="onSuccess">	成功時のCallback </param>
		/// <param name="onFailure">	失敗時のCallback </param>
		/// <param name="onCancel">	キャンセル時のCallback </param>
		public static void Buy(string item, Action<IBillingInfo> onSuccess, Action<string> onFailure, Action<string> onCancel)
		{
			onFailure = onFailure ?? (a => { });
			Billing.Buy(item, onSuccess, onFailure, onCancel);
		}
	}
}
