/*
 * Keeps the selected shop tab and the list of entries shown for it. Setting SelectTab fires
 * mChangeSelectTab, which the constructor points at SetupActiveList. That method takes the tab's
 * source list from the lineup manager, keeps entries whose start and end dates include now, and
 * assigns ActiveLineup. The ActiveLineup setter then raises mChangeActiveLineup for listeners.
 */
using System;
using System.Collections.Generic;
using LordaNia;
using SydeRel;

namespace UI.SubMenu.Shop
{
    /// <summary>
    /// 遷移先を含めた全体の遷移、及び現在選択中の列を保持管理する.
    /// </summary>
    public sealed class ShopLineUpUIManager
    {
        #region Field

        private ShopLineupManager mShopLineupManager;

        private TabType mSelectTab;
        private List<ShopLineupData> mActiveLineup;

        /// <summary>
        /// シートのステータス.
        /// </summary>
        public enum TabType : int {
            All,
            Pack,
            Ticket,
            Evolution,
            LiveItem
        }

        #endregion

        #region Property

        /// <summary>
        /// Tab遷移時に呼ばれるデリゲート.
        /// </summary>
        public event Action mChangeSelectTab;
        /// <summary>
        /// 表示商品リストに変更があった場合呼ばれる
        /// </summary>
        public event Action mChangeActiveLineup;

        /// <summary>
        /// 現在選択中のタブ.
        /// </summary>
        public TabType SelectTab {
            get { return mSelectTab; }
            set {
                mSelectTab = value;
                mChangeSelectTab.Call();
            }
        }

        /// <summary>
        /// 現在表示用になっている商品リスト
        /// </summary>
        public List<ShopLineupData> ActiveLineup {
            get { return mActiveLineup; }
            private set {
                mActiveLineup = value;
                mChangeActiveLineup.Call();
            }
        }

        #endregion

        #region Constructer

        public ShopLineUpUIManager(ShopLineupManager manager) {
            mShopLineupManager = manager;

            // Assigned before SelectTab is first set, so the initial All selection already builds
            // the list.
            mChangeSelectTab = () => {
                SetupActiveList();
            };

            // The active list is filled here, before any listener can subscribe.
            SelectTab = TabType.All;
        }

        #endregion

        #region Method

        /// <summary>
        /// 表示タブと現在時刻に適合するよう、現在表示商品のリストをセットアップする
        /// </summary>
        void SetupActiveList() {
            // A new list is built on every call rather than changing the previous one in place.
            var activeLineup = new List<ShopLineupData>();
            List<ShopLineupMst> srcLineup = null;

            switch(SelectTab) {
                case TabType.All: srcLineup = mShopLineupManager.ConsumableAll; break;
                case TabType.Pack: srcLineup = mShopLineupManager.PackList; break;
                case TabType.Ticket: srcLineup = mShopLineupManager.TicketList; break;
                case TabType.Evolution: srcLineup = mShopLineupManager.EvolutionList; break;
                case TabType.LiveItem: srcLineup = mShopLineupManager.LiveList; break;
            }

            // Returning inside the lambda skips only the current entry.
            srcLineup.ForEach(mst => {
                ShopLineupData lineup = new ShopLineupData(mst);
                // Entries outside their start and end dates are left out.
                if(!IdolUtils.IsNowInTimeLimit(mst.StDate, mst.EdDate)) {
                    return;
                }
                activeLineup.Add(lineup);
            });

            // The private setter raises mChangeActiveLineup, which the list controller uses to
            // rebuild or refresh its rows.
            ActiveLineup = activeLineup;
        }

        #endregion
    }
}
