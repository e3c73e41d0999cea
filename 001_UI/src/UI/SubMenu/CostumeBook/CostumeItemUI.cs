/*
 * Holds the display data for one costume-book slot and binds it to a scroll item. An acquired
 * costume shows its card. A slot not yet acquired shows the empty frame, and its number label
 * lives inside that frame. The New icon follows its own flag. Card taps and long presses are
 * passed on through the two settable callbacks, and the slot's list index is stored for the
 * IIndexable contract.
 */
using LordaNia;
using UnityEngine;
using SydeRel;
using Common.UI;

namespace UI.SubMenu.CostumeBook
{
    /// <summary>
    /// 衣装アイテムUIデータ。
    /// </summary>
    public sealed class CostumeItemUIData
    {
        /// <summary>Newフラグ</summary>
        public readonly bool mIsNew;

        /// <summary>
        /// 衣装ID
        /// </summary>
        public readonly int mCostumeId;

        /// <summary>
        /// 獲得しているかどうか
        /// </summary>
        public readonly bool mIsAcquired;

        /// <summary>
        /// 番号
        /// </summary>
        public readonly int mNumber;

        /// <summary>
        /// 衣装アイテムUIデータを生成します。
        /// </summary>
        /// <param name="isNew">Newフラグ</param>
        /// <param name="costumeId">衣装ID</param>
        /// <param name="isAcquired">獲得しているかどうか</param>
        /// <param name="number">番号</param>
        public CostumeItemUIData(bool isNew, int costumeId, bool isAcquired, int number)
        {
            // The values are copied once into readonly fields, so a new instance is needed
            // whenever a slot's display changes.
            this.mIsNew = isNew;
            this.mCostumeId = costumeId;
            this.mIsAcquired = isAcquired;
            this.mNumber = number;
        }
    }

    /// <summary>
    /// 衣装アイテムUI。
    /// </summary>
    public sealed class CostumeItemUI : IIndexable, IActivable
    {
        /// <summary>ゲームオブジェクト</summary>
        private readonly GameObject mGameObject;

        /// <summary>Newアイコン表示UI</summary>
        private readonly LabelUI mNewIconUI;

        /// <summary>衣装カードUI</summary>
        private readonly CostumeCardUI mCostumeCardUI;

        /// <summary>空表示UI</summary>
        private readonly WidgetUI mEmptyUI;

        /// <summary>番号表示UI</summary>
        private readonly LabelUI mNumberUI;

        /// <summary>
        /// インデックス
        /// </summary>
        private int mIndex;

        /// <summary>衣装カードが押された時のイベント</summary>
        public System.Action mClickedCostumeCardUI { private get; set; }

        /// <summary>衣装カードが長押しされたら</summary>
        public System.Action mLongPressedCostumeCardUI { private get; set; }

        /// <summary>
        /// 衣装アイテムUIを生成します。
        /// </summary>
        /// <param name="gameObject">親となるゲームオブジェクト</param>
        /// <param name="name">ゲームオブジェクト名</param>
        public CostumeItemUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        /// <summary>
        /// 衣装アイテムUIを生成します。
        /// </summary>
        /// <param name="gameObject">ゲームオブジェクト</param>
        public CostumeItemUI(GameObject gameObject)
        {
            this.mGameObject = gameObject;
            this.mNewIconUI = new LabelUI(this.mGameObject, "NewIcon");
            this.mCostumeCardUI = new CostumeCardUI(this.mGameObject, "CostumeCardUI");
            this.mEmptyUI = new WidgetUI(this.mGameObject, "Empty");
            this.mNumberUI = new LabelUI(this.mGameObject, "Empty/Number");
            // The lambdas read the callback properties at click time, so handlers assigned after
            // construction (as the list owner does on every redraw) still take effect.
            this.mCostumeCardUI.mClickedWithoutLongPress = () => this.mClickedCostumeCardUI.Call();
            this.mCostumeCardUI.mLongPressed = () => this.mLongPressedCostumeCardUI.Call();
        }

        /// <summary>インデックス</summary>
        public int Index
        {
            get { return this.mIndex; }
        }

        /// <summary>
        /// 表示をセットします。
        /// </summary>
        /// <param name="data">表示データ</param>
        public void SetDisp(CostumeItemUIData data)
        {
            // Acquisition alone decides which of the card and the empty frame is shown; exactly
            // one of the two is active after this method.
            var isActiveCostumeCard = data.mIsAcquired;
            this.mNewIconUI.SetActive(data.mIsNew);
            if (isActiveCostumeCard)
            {
                // Card data is loaded only for acquired costumes, so an unacquired slot keeps the
                // card's earlier data while it is hidden.
                this.mCostumeCardUI.SetDataFromId(data.mCostumeId);
            }
            this.mCostumeCardUI.SetActive(isActiveCostumeCard);
            this.mEmptyUI.SetActive(!isActiveCostumeCard);
            // The number is always written. Because its label is a child of "Empty", it is visible
            // only while the empty frame is active: for example, an unacquired number 7 shows
            // "No.7" in the frame.
            this.mNumberUI.SetText("No.{0}", data.mNumber);
        }

        /// <summary>
        /// アクティブの有無を設定します。
        /// </summary>
        /// <param name="isActive">アクティブならtrue、それ以外ならfalse</param>
        public void SetActive(bool isActive)
        {
            this.mGameObject.SetActive(isActive);
        }

        /// <summary>
        /// 描画タイプを設定します。
        /// </summary>
        /// <param name="drawType">描画タイプ</param>
        public void SetDrawType(CostumeCardDrawType drawType)
        {
            this.mCostumeCardUI.SetDrawType(drawType);
        }

        /// <summary>
        /// インデックスを設定します。
        /// </summary>
        /// <param name="index">インデックス</param>
        public void SetIndex(int index)
        {
            // The scroll list owner sets this index; Index returns it unchanged.
            this.mIndex = index;
        }
    }
}
