using UnityEngine;

namespace BillingLibrary {
	/// <summary>
    /// 購読済み情報インタフェイス
    /// </summary>
	public interface IBillingInfo {
		/// <summary>
        /// 中身が空かどうかを調べる
        /// </summary>
        /// <returns>true:空 false:入っている</returns>
		bool IsEmpty();
	};
}//namespace BillingLibrary
