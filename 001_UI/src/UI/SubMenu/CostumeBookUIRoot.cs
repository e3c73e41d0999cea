/*
 * Root of the costume-book screen, which lists every non-hair costume by number with a tab filter.
 * Enabling fades in, runs prestart and fetches the player's costume records. It then wires the
 * events and fills the list, and finally slides the panels in. Each tab change rebuilds the
 * filtered master list, the acquired/total counts and the scroll items. A long press on an
 * acquired card opens the detail dialog. Back, Escape and any top menu button slide the panels out
 * first.
 */
using Common;
using System.Collections.Generic;
using UI.SubMenu.CostumeBook;
using UnityEngine;
using SydeRel;
using Common.UI;
using LordaNia;
using System.Linq;

namespace UI.SubMenu
{
    /// <summary>
    /// 衣装図鑑UIのルートUI。
    /// </summary>
    public sealed class CostumeBookUIRoot : SubMenuUIRootBase
    {
        /// <summary>スクロールアイテム数</summary>
        private const int SCROLL_ITEM_COUNT = 10;
        /// <summary>上部UI制御基底クラス</summary>
        private UI.SubMenu.CostumeBook.TopUI mTopUI;

        /// <summary>衣装スクロールリストUI</summary>
        private UI.SubMenu.CostumeBook.CostumeScrollListUI mCostumeListUI;

        /// <summary>選択されているタブタイプ</summary>
        private readonly Selectable<CostumeTabType> mSelectedTabType = new Selectable<CostumeTabType>();

        /// <summary>戻るボタンUI</summary>
        private WidgetUI mBackButtonUI;

        /// <summary>衣装図鑑詳細表示UI</summary>
        private CostumeBookDetailUI mDetailUI;

        /// <summary>衣装マスタリスト</summary>
        private readonly List<CostumeMst> mCostumeMstList = new List<CostumeMst>();

        /// <summary>スライドアニメータ</summary>
        private SlideAnimator mSlideAnimator;

        /// <summary>
        /// 処理を実装します。
        /// </summary>
        protected override void DoAwake()
        {
            // Unity's Instantiate appends "(Clone)" to the name; removing it restores the plain
            // prefab name.
            this.name = this.name.Replace("(Clone)", string.Empty);
            this.mSlideAnimator = new SlideAnimator(this.gameObject);
            this.mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
            this.mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");
            this.mTopUI = new UI.SubMenu.CostumeBook.TopUI(this.gameObject, "Back/Base/TopUI");
            this.mCostumeListUI = new UI.SubMenu.CostumeBook.CostumeScrollListUI(this.gameObject, "Back/Base/TopUI/CostumeList");
            this.mBackButtonUI = new WidgetUI(this.gameObject, "Back/Title/BackButton");
            this.mDetailUI = new CostumeBookDetailUI(this.gameObject, "Front/DetailDialog");
            // Back slides the panels out first, and only then calls Back.
            this.mBackButtonUI.mClicked += () => this.Preend(this.Back);
        }

        /// <summary>
        /// 有効化された時に行う処理を実装します。
        /// </summary>
        protected override void DoOnEnable()
        {
            SoundManager.PlayBgm(BGMType.HOME);
            this.mSlideAnimator.ReadyIn();
            // The costume records are fetched before LoadContent runs, because the item display
            // and the counts read them.
            var syncTaskList = new SyncTaskList();
            syncTaskList.AddTask(new System.Action<global::System.Action>(FadeManager.FadeIn));
            syncTaskList.AddTask(new System.Action<global::System.Action>(GameClientProtocol.Prestart));

            // 衣装レコードリストを取得  
            syncTaskList.AddTask(new System.Action<global::System.Action>(CostumeRecordListManager.SendGetCostumeRecordList));
            syncTaskList.AddFunc(new System.Action(this.LoadContent));
            syncTaskList.AddTask(new System.Action<global::System.Action>(mSlideAnimator.StartIn));
            // Escape is enabled only as the last step, after loading and the slide-in animation
            // have finished.
            syncTaskList.AddFunc(() => this.CanEscape = true);
            syncTaskList.Start();
        }

        /// <summary>
        /// ページ退場処理をおこないます。
        /// </summary>
        /// <param name="onCompleted">完了時のメソッド</param>
        private void Preend(global::System.Action onCompleted = null)
        {
            // The completion action runs only after the slide-out animation ends.
            var syncTaskList = new SyncTaskList(onCompleted);
            syncTaskList.AddTask(new System.Action<global::System.Action>(this.mSlideAnimator.StartOut));
            syncTaskList.Start();
        }

        /// <summary>
        /// コンテンツをロードします。
        /// </summary>
        protected override void DoLoadContent()
        {
            this.AddTransitEvent();
            this.AddTopUIEvent();
            this.AddCostumeListUIEvent();
            this.AddDataEvent();
            // The tab change handler is already attached by AddDataEvent. Setting ALL without a
            // callback keeps it from running, since the list is built directly below.
            this.mSelectedTabType.SetValueWithoutCallback(CostumeTabType.ALL);
            this.UpdateCostumeMstList();
            // The first build sizes the scroll list from every non-hair costume in the table.
            // Slots beyond the filtered list are hidden by the display handler.
            var count = CostumeTable.Items.Count(c => c.CostumeType != COSTUME_TYPE.HAIR);
            this.mCostumeListUI.ClearAndCreate(SCROLL_ITEM_COUNT, count);
            this.SetTopUIDisp();
        }

        /// <summary>
        /// 画面遷移のイベントを追加します。
        /// </summary>
        private void AddTransitEvent()
        {
            // Any top menu button now slides this screen out before the menu acts.
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = this.Preend;
        }

        /// <summary>
        /// 上部UIの表示をセットします。
        /// </summary>
        private void SetTopUIDisp()
        {
            // 衣装レコードリストを取得  
            var costumeRecordList = CostumeRecordListManager.GetCostumeRecordFromCostumeType(this.mSelectedTabType.Value.ToCostumeTypeList());
            // 獲得枚数  
            var getCount = costumeRecordList.Where(c => c.CostumeMst.CostumeType != COSTUME_TYPE.HAIR).Count();
            // 総数  
            var totalCount = this.mCostumeMstList.Count;

            // The counts follow the selected tab: for example, 12 acquired records of a tab
            // holding 40 costumes gives 12 acquired out of 40. The two leading 1 values are fixed.
            var data = new UI.SubMenu.CostumeBook.TopUIData(
                1,
                1,
                this.mSelectedTabType.Value,
                getCount,
                totalCount);
            this.mTopUI.SetDisp(data);
        }

        /// <summary>
        /// 上部UIのイベントを追加します。
        /// </summary>
        private void AddTopUIEvent()
        {
            this.mTopUI.mClickedTabButtonUI = (costumeTabType) =>
            {
                // Clicking the tab that is already selected changes nothing, so the list is not
                // rebuilt.
                this.mSelectedTabType.SetValueIfNotEqual(costumeTabType);
            };
        }

        /// <summary>
        /// 衣装リストUIのイベントを追加します。
        /// </summary>
        private void AddCostumeListUIEvent()
        {
            this.mCostumeListUI.mCreated = scrollItem =>
            {
                return new CostumeItemUI(scrollItem);
            };
            this.mCostumeListUI.mChangedScrollItemDisp = (costumeItemUI, index) =>
            {
                // Scroll items past the end of the filtered list are hidden rather than left with
                // old data.
                if (index >= this.mCostumeMstList.Count)
                {
                    costumeItemUI.SetActive(false);
                    return;
                }

                var costumeId = this.mCostumeMstList[index].CostumeId;
                // 衣装レコードリストを取得  
                var costumeRecord = CostumeRecordListManager.GetCostumeRecordFromCostumeId(costumeId);
                // A costume with no record shows as not acquired and not new. A costume with a
                // record counts as acquired, and it is new when its display flag is anything other
                // than LOOK.
                var itemData = new CostumeItemUIData(
                    costumeRecord == null ? false : costumeRecord.CostumeRecordData.DispFlag != DISP_FLAG.LOOK,
                    costumeId,
                    costumeRecord != null,
                    this.mCostumeMstList[index].Number);
                costumeItemUI.SetDisp(itemData);
                costumeItemUI.SetDrawType(CostumeCardDrawType.NUMBER);

                // This handler is reassigned on every redraw, so a recycled item always opens the
                // costume it now shows. It is set even for empty slots, but only an acquired card
                // is active to receive the press.
                costumeItemUI.mLongPressedCostumeCardUI = () => this.mDetailUI.Open(costumeId);
            };
        }

        /// <summary>
        /// データのイベントを追加します。
        /// </summary>
        private void AddDataEvent()
        {
            // A tab change rebuilds things in order: first the master list, then the counts from
            // it, then the scroll items sized to its new length.
            this.mSelectedTabType.mChanged = () =>
            {
                this.UpdateCostumeMstList();
                this.SetTopUIDisp();
                this.mCostumeListUI.ClearAndCreate(SCROLL_ITEM_COUNT, this.mCostumeMstList.Count);
            };
        }

        /// <summary>
        /// 衣装マスタリストを更新します。
        /// </summary>
        private void UpdateCostumeMstList()
        {
            // 選択されているタブのタイプを取得  
            var costumeTypeList = this.mSelectedTabType.Value.ToCostumeTypeList();
            // The list keeps costumes whose type is among the tab's types, with hair always
            // excluded.
            this.mCostumeMstList.Set(CostumeTable.Items.Where(c => c.CostumeType.ContainsAny(costumeTypeList) && c.CostumeType != COSTUME_TYPE.HAIR));
            // The list is sorted by catalogue number, so index i in the scroll list maps to the
            // i-th costume in number order.
            this.mCostumeMstList.Sort(c => c.Number);
        }

        /// <summary>
        /// 破棄された時に行う処理を実装します。
        /// </summary>
        protected override void DoOnDisable()
        {
            // The top menu button handlers are reset when this screen is disabled, so they no
            // longer point at its Preend.
            PlayerTopUIRoot.InitClickedAllMenuButtonUI();
        }

        /// <summary>
        /// Escキー(Androidの戻るボタン)を押したら
        /// </summary>
        protected override void DoOnEscape()
        {
            this.Preend(this.Back);
        }
    }
}
