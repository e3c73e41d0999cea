using UnityEngine;
using System;

namespace BillingLibrary {
	/// <summary>
    /// 課金クラスインタフェース
    /// </summary>
	public interface IBilling {

		/// <summary>
		/// Prepares the store with the product IDs listed in item.
		/// </summary>
		void Initialize(string[] item);

		/// <summary>
		/// Discards the receipt data held by this billing object.
		/// </summary>
		void ReceiptDestroy();

		/// <summary>
        /// 今までの購入済み情報を取得する
        /// </summary>
        /// <param name="action">IBillingInfoのあるイベント（ハードに問い合わせた情報）</param>
		void Restore(Action<IBillingInfo> action);

		/// <summary>
        /// アプリ内課金に登録されている商品情報をストアから取得
        /// </summary>
        /// <param name="item">取得したい商品名</param>
        /// <param name="onSuccess">IProductInfoのあるイベント</param>
        /// <param name="onFailure">失敗 or 取得できない場合 ストアに登録されているけど、取得できない場合等（PSvitaで確保できない場合に起こり得る）</param>
		void GetDetail(string item, Action<IProductInfo> onSuccess, Action<string> onFailure);

		/// <summary>
        /// アプリ内課金に登録されている商品情報をストアから取得
        /// </summary>
        /// <param name="item">取得したい商品名の配列（複数の製品を一気に取得したいとき）</param>
        /// <param name="onSuccess">IProductInfoのあるイベント</param>
        /// <param name="onFailure">失敗 or 取得できない場合 ストアに登録されているけど、取得できない場合等（PSvitaで確保できない場合に起こり得る）</param>
		void GetDetail(string[] item, Action<IProductInfo> onSuccess, Action<string> onFailure);

		/// <summary>
        /// 購入を行う
        /// </summary>
        /// <param name="item">購入希望製品ID</param>
        /// <param name="onSuccess">成功した場合</param>
        /// <param name="onFailure">失敗した場合（エラー）</param>
        /// <param name="onCancel">失敗した場合（キャンセル）</param>
		void Buy(string item, Action<IBillingInfo> onSuccess, Action<string> onFailure, Action<string> onCancel);
	}
}
