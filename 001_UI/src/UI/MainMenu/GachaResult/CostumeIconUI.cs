using Common.UI;
using SydeRel;
using System;
using UnityEngine;

namespace UI.MainMenu.GachaResult
{
    /// <summary>
    /// ガチャ結果表示の衣装アイコン
    /// </summary>
    public sealed class CostumeIconUI
    {
        /// <summary>衣装カードUI</summary>
        private readonly CostumeCardUI mCostumeCardUI;
        /// <summary>新規表示UI</summary>
        private readonly SpriteUI mNewIconUI;

        /// <summary>タップ時のイベント</summary>
        public event Action mClicked;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gameObject">オブジェクト</param>
        /// <param name="name">オブジェクトの名前</param>
        public CostumeIconUI(GameObject gameObject, string name)
        {
            //子オブジェクトを取得
            var obj = gameObject.FindGameObjectWithLog(name);

            //コンポーネント取得
            mCostumeCardUI = new CostumeCardUI(obj);
            // The NEW icon is a child of the card object, not a sibling.
            mNewIconUI = new SpriteUI(obj, "NewIcon");

            //クリック時イベント登録
            mCostumeCardUI.mClicked = () => mClicked.Call();
        }

        /// <summary>
        /// 表示設定
        /// </summary>
        /// <param name="costumeId">衣装ID</param>
        /// <param name="isNew">初入手（新規表示を出すかどうか）</param>
        public void SetDisp(int costumeId, bool isNew)
        {
            //衣装カード表示
            mCostumeCardUI.SetDataFromId(costumeId);

            //初入手ならNEW表示を出す（初入手でなければ出さない）
            mNewIconUI.SetActive(isNew);
        }

        /// <summary>
        /// アクティブ状態の設定
        /// </summary>
        /// <param name="active">アクティブ状態（true = active, false = non-active）</param>
        public void SetActive(bool active)
        {
            // Showing the icon also shows the NEW badge, so call SetDisp after SetActive(true) to
            // restore the correct badge state.
            mCostumeCardUI.SetActive(active);
            mNewIconUI.SetActive(active);
        }
    }
}
