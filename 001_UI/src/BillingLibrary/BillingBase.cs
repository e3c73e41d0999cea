/*
 * Abstract contract for a platform purchase backend, declared as a MonoBehaviour so a concrete
 * backend lives on a GameObject and receives its callbacks there. Callers initialize with product
 * ids, ask for the details of one id or many, and start a purchase with success, failure and
 * cancel callbacks. They can also restore or clear the stored receipt.
 */
using System;
using UnityEngine;

namespace BillingLibrary
{
	public abstract class BillingBase : MonoBehaviour, IBilling
	{
		/// <summary>
		/// Initialize the specified item.
		/// プロダクトIDを初期化情報に追加
		/// </summary>
		/// <param name="item">Item.</param>
		public abstract void Initialize(string[] item);

		/// <summary>
		/// Receipts the destroy.
		/// 購入情報を消去
		/// </summary>
		public abstract void ReceiptDestroy();

		/// <summary>
		/// Hands back the last stored receipt, which may be empty, through the callback rather than
		/// as a return value.
		/// </summary>
		public abstract void Restore(Action<IBillingInfo> action);

		/// <summary>
		/// Gets the detail.
		/// アイテム情報を問い合わせ。プロダクトID単体
		/// </summary>
		public abstract void GetDetail(string item, Action<IProductInfo> onSuccess, Action<string> onFailure);

		/// <summary>
		/// Gets the detail.
		/// アイテム情報を問い合わせ。プロダクトIDの配列
		/// </summary>
		/// <param name="item">Item.</param>
		/// <param name="onSuccess">	成功時のCallback </param>
		/// <param name="onFailure">	失敗時のCallback </param>
		public abstract void GetDetail(string[] item, Action<IProductInfo> onSuccess, Action<string> onFailure);

		/// <summary>
		/// 購入リクエスト
		/// </summary>
		/// <param name="item">Item.</param>
		/// <param name="onSuccess">	成功時のCallback </param>
		/// <param name="onFailure">	失敗時のCallback </param>
		/// <param name="onCancel">	キャンセル時のCallback </param>
		public abstract void Buy(string item, Action<IBillingInfo> onSuccess, Action<string> onFailure, Action<string> onCancel);
	}
}
