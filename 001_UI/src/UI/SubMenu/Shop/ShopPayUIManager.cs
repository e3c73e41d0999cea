using UnityEngine;
using Common;
using LordaNia;
using UI.SubMenu.Shop;

namespace UI.SubMenu.Shop
{
    #region class

    /// <summary>
    /// ショップ画面UI処理マネージャー
    /// </summary>
    public sealed class ShopPayUIManager
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public ShopPayUIManager()
        {

        }


        /// <summary>
        /// 毎回呼ばれるメソッド.
        /// </summary>
        private void Start()
        {
        }

        /// <summary>
        /// フレーム毎に呼ばれるメソッド.
        /// </summary>
        private void Update()
        {
        }
    }

    #endregion // class
}
