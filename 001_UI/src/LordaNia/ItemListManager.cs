/*
 * Manages the player's owned-item list as one list of ItemDataWithMst entries. The list is
 * replaced wholesale from server notifications by SetList and edited locally by AddItem and
 * SubItem. Server calls register notification and result handlers, then send. Notifications update
 * the item list, energy or money in PlayerDataManager before the result callback reports back, and
 * energy handlers compute the amount recovered from a value captured before sending. An
 * AsyncStateController gates SendGetItemList, and Force resets it so a refresh can be requested
 * again. Query helpers sum counts across entries, check required items and draw a random sample of
 * owned items.
 */
using System;
using static LordaNia.GameClientProtocol;
using System.Collections.Generic;
using System.Linq;
using SydeRel;


namespace LordaNia
{
    /// <summary>
    /// 所持アイテムリストを管理するクラス
    ///  所持アイテムリストに関する操作は
    ///  本クラスの関数を使用して行う
    /// </summary>
    public static class ItemListManager
    {
        private static readonly List<ItemDataWithMst> mItemList = new List<ItemDataWithMst>();
        /// <summary> 取得 </summary>
        public static List<ItemDataWithMst> ItemList { get { return mItemList; } }


        /// <summary> 所持アイテム数 </summary>
        public static int UseItemContainerNum { get { return ItemList.Count; } }
        /// <summary> 残りのアイテム所持可能数 </summary>
        public static int RemainingItemContainerNum { get { return PlayerDataManager.ItemMax - UseItemContainerNum; } }


        private static readonly Common.AsyncStateController mAsyncStateController = new Common.AsyncStateController();

        public static void Init()
        {
            mItemList.Clear();
            mAsyncStateController.Init();
        }


        /// <summary>
        /// Resets only the controller state and leaves the item list as it is.
        /// </summary>
        public static void Force()
        {
            mAsyncStateController.InitState();
        }


        // アイテム所持リストの情報更新
        public static void SendGetItemList(Action onComplete = null)
        {
            if (!mAsyncStateController.Start(onComplete))
            {
                return;
            }


            // The notification replaces the whole list. The result handler below only completes
            // the controller and, unlike the friend list, does not call Init.
            GameClientProtocol.recv_notify_item_list_r += param => SetList(param.item_list);

            GameClientProtocol.recv_get_item_list_r += param =>
            {
                switch (param.getResult())
                {
                    case RESULT_CODE.SUCCESS:
                        mAsyncStateController.Complete();
                        break;
                    default:
                        UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
                        break;
                }
            };

            GameClientProtocol.send_get_item_list();
        }


        //強制的にアイテム所持リストを更新
        public static void SendGetItemListForce(Action onComplete = null)
        {
            // The controller is reset first so that the Start check in SendGetItemList sees a
            // fresh state.
            Force();
            SendGetItemList(onComplete);
        }


        // アイテムを確認済みにする
        public static void SendCheckItem(ulong itemUniqId)
        {
            ItemDataWithMst itemData = Find(itemUniqId);
            if (itemData != null && itemData.IsNew)
            {//一回でもサーバーに確認済みメッセージを送っていたら二回送ることはしない
                // The flag is set locally before sending, so a later call finds the item no longer
                // new.
                itemData.SetDispFlag(DISP_FLAG.LOOK);
                GameClientProtocol.send_check_item(itemData.ItemUniqId);
            }
        }


        public static void SendUseItem(UseItemData useItem, ITEM_USE_TYPE useType, Action<RESULT_CODE, int> onComplete = null)
        {
            // Any useType other than NON or ARCADE sends nothing and never calls onComplete.
            switch (useType)
            {
                case ITEM_USE_TYPE.NON:
                    SendUseItem_Normal(useItem, onComplete);
                    break;
                case ITEM_USE_TYPE.ARCADE:
                    SendUseItem_Arcade(useItem, onComplete);
                    break;
            }
        }


        /// <summary>
        /// アイテムを使用する
        /// </summary>
        private static void SendUseItem_Normal(UseItemData useItem, Action<RESULT_CODE, int> onComplete = null)
        {
            // The energy is captured before sending. The after-energy notification computes the
            // recovered amount; for example, 30 before and 80 after gives 50. If the result
            // arrives without that notification first, 0 is reported.
            int currentEnergy = PlayerDataManager.Energy;
            int recoveryEnergy = 0;

            GameClientProtocol.recv_notify_after_energy_r += RecvNotifyAfterEnergy;
            GameClientProtocol.recv_notify_item_list_r += recv => SetList(recv.item_list);
            GameClientProtocol.recv_action_use_item_r += RecvActionUseItem;
            GameClientProtocol.send_action_use_item(useItem);

            void RecvNotifyAfterEnergy(JsonRecvParamNotifyAfterEnergyR recv)
            {
                PlayerDataManager.SetEnergy((int)recv.energy, recv.recovery_time_ut);
                recoveryEnergy = (int)recv.energy - currentEnergy;
            }

            void RecvActionUseItem(JsonRecvParamActionUseItemR recv)
            {
                RESULT_CODE resultCode = (RESULT_CODE)recv.result;
                onComplete.Call(resultCode, recoveryEnergy);
            }
        }


        /// <summary>
        /// アイテムを使用する
        /// </summary>
        private static void SendUseItem_Arcade(UseItemData useItem, Action<RESULT_CODE, int> onComplete = null)
        {
            // Same flow as the normal path, applied to arcade energy through the extra-use
            // request.
            int currentArcadeEnergy = PlayerDataManager.ArcadeEnergy;
            int recoveryArcadeEnergy = 0;

            GameClientProtocol.recv_notify_after_arcade_energy_r += RecvNotifyAfterArcadeEnergy;

            GameClientProtocol.recv_notify_item_list_r += recv => SetList(recv.item_list);

            GameClientProtocol.recv_action_use_item_extra_r += RecvActionUseItemExtra;

            GameClientProtocol.send_action_use_item_extra(useItem, 1);

            void RecvNotifyAfterArcadeEnergy(JsonRecvParamNotifyAfterArcadeEnergyR recv)
            {
                PlayerDataManager.SetArcadeEnergy((int)recv.arcade_energy);
                recoveryArcadeEnergy = (int)recv.arcade_energy - currentArcadeEnergy;
            }

            void RecvActionUseItemExtra(JsonRecvParamActionUseItemExtraR recv)
            {
                RESULT_CODE resultCode = (RESULT_CODE)recv.result;
                onComplete.Call(resultCode, recoveryArcadeEnergy);
            }
        }


        public static void SendSellItem(UseItemData sellItem, Action<RESULT_CODE> onComplete = null)
        {
            GameClientProtocol.recv_notify_after_money_r += RecvNotifyAfterMoney;

            GameClientProtocol.recv_action_sell_item_r += RecvActionSellItem;

            GameClientProtocol.send_action_sell_item(sellItem);

            void RecvNotifyAfterMoney(JsonRecvParamNotifyAfterMoneyR recv)
            {
                PlayerDataManager.SetMoney((MONEY_TYPE)recv.after_money.money_type, (int)recv.after_money.money);
            }

            // On success the sold count is subtracted locally with SubItem rather than by
            // reloading the list. onComplete receives the result code in every case.
            void RecvActionSellItem(JsonRecvParamActionSellItemR recv)
            {
                RESULT_CODE resultCode = (RESULT_CODE)recv.result;
                if (resultCode == RESULT_CODE.SUCCESS)
                {
                    SubItem((ITEM_TYPE)sellItem.item_type, (int)sellItem.item_id, (int)sellItem.item_count);
                }

                onComplete.Call(resultCode);
            }
        }


        public static List<ItemDataWithMst> GetItemListSpecifyingWhere(Func<ItemDataWithMst, bool> where)
        {
            // Returns a new list, so changing it does not change the owned-item list.
            return mItemList.Where(where).ToList();
        }


        /// <summary> 指定したアイテムマスタIDのリストを取得 </summary>
        public static List<ItemDataWithMst> GetItemDataWithMst(int id)
        {
            return GetItemListSpecifyingWhere(c => c.ItemId == id);
        }

        /// <summary> 指定したアイテムマスタIDのリストを取得 </summary>
        public static List<ItemDataWithMst> GetItemDataWithMst(ShopLineupMst mst)
        {
            return GetItemDataWithMst(mst.ItemId);
        }

        /// <summary> 作業報酬のアイテムを追加する　</summary>
        public static void AddItemList(JsonRecvParamNotifyWorkRewardR param)
        {
            AddItemList(param.work_reward_list);
        }

        /// <summary> まとめて追加する　</summary>
        public static void AddItemList(GetItemData[] itemList)
        {
            // Return values are ignored, so an item that would exceed the stack cap is skipped
            // without notice.
            itemList.ForEach(c => AddItem(c));
        }


        /// <summary> 楽曲構成のはじめてマスの所持アイテムの判定に使用 </summary>
        public static void AddItem(JsonRecvParamNotifyWorkFirstRewardR param)
        {
            AddItem(param.first_reward);
        }


        /// <summary>
        /// アイテムを追加する
        /// </summary>
        /// <param name="getItemData"> 獲得したアイテム情報 </param>
        /// <param name="IsCheckOnly"> 追加できるかの確認のみ行う場合はtrue </param>
        public static bool AddItem(GetItemData getItemData, bool IsCheckOnly = false)
        {
            return AddItem(getItemData.ItemType, getItemData.ItemId, getItemData.ItemCount, IsCheckOnly);
        }

        public static bool AddItem(ItemData itemData, bool IsCheckOnly = false)
        {
            return AddItem(itemData.ItemType, itemData.ItemId, itemData.ItemCount, IsCheckOnly);
        }


        /// <summary>
        /// Math.Abs makes a negative num add as well. The lookup matches ItemId only, so an entry
        /// with the same id but a different type counts as existing. A new entry takes num with no
        /// cap check. An existing entry fails when the sum passes 99999: 99990 + 10 = 100000
        /// returns false and leaves the count unchanged, while 99990 + 9 succeeds. With
        /// IsCheckOnly, nothing changes but the same result is returned.
        /// </summary>
        public static bool AddItem(ITEM_TYPE type, int id, int num, bool IsCheckOnly = false)
        {
            num = Math.Abs(num);

            ItemDataWithMst item = GetItemData(id);
            if (item == null)
            {
                if (!IsCheckOnly)
                {
                    item = new ItemDataWithMst(new ItemData
                    {
                        ItemType = type,
                        ItemId = id,
                        ItemCount = num,
                        inserted_ut = UnixTime.NowTime
                    });

                    mItemList.Add(item);
                }
                return true;
            }
            else
            {
                if (99999L < item.ItemCount + num)
                {//スタック数が上限突破
                    return false;
                }

                if (!IsCheckOnly)
                {
                    item.AddCount((uint)num);
                }
            }

            return true;
        }


        /// <summary>
        /// アイテムを減らす
        /// </summary>
        public static bool SubItem(ITEM_TYPE type, int id, int num, bool IsCheckOnly = false)
        {
            // Returns false only when no entry has this id. Whether the held count covers num is
            // not checked here and is left to SubCount.
            num = Math.Abs(num);

            ItemDataWithMst item = GetItemData(id);
            if (item == null)
            {
                return false;
            }

            if (!IsCheckOnly)
            {
                item.SubCount((uint)num);
            }

            return true;
        }


        public static bool CalcItem(ShopLineupMst mst, int num, bool IsCheckOnly = false)
        {
            // The sign of num picks the operation. For example, -3 becomes SubItem with 3 after
            // Math.Abs. A num of 0 also goes to SubItem, which returns true only if the item is
            // held.
            if (0 < num)
            {
                return AddItem(mst.ItemType, mst.ItemId, num, IsCheckOnly);
            }
            else
            {
                return SubItem(mst.ItemType, mst.ItemId, num, IsCheckOnly);
            }
        }


        /// <summary>
        /// 所持アイテムの合計を取得する
        /// </summary>
        public static int GetHaveCount(int itemId)
        {
            int count = 0;
            // Adds up every entry with this id, since one item id can appear in more than one
            // entry.
            mItemList.Where(c => c.ItemId == itemId).ForEach(itemData =>
            {
                count += itemData.ItemCount;
            });

            return count;
        }


        /// <summary>
        /// 全てのアイテムを持っているか判定
        /// </summary>
        public static bool IsEnoughItemCount(IList<ItemData> needItemList)
        {
            // Entries of type NON always pass, and an empty list returns true.
            return needItemList.All(c =>
            {
                if (c.ItemType == ITEM_TYPE.NON)
                {//なしアイテム（空白）
                    return true;
                }
                return (GetHaveCount(c.ItemId) >= c.ItemCount);
            });
        }


        /// <summary>
        /// 指定したアイテムの情報を取得する
        /// </summary>
        public static ItemDataWithMst Find(ulong itemUniqId)
        {
            return mItemList.Find(data => data.ItemUniqId == itemUniqId);
        }

        ///<summary> ランダムにアイテムを抽選する </summary>
        ///<returns> アイテム所持リスト上最大5つ </returns>
        /// <remarks> 一度選択したアイテムはスルーする </remarks>
        public static ItemDataWithMst[] GetHaveItemUniqIdListAtRandom()
        {
            // Five slots, each left empty one time in five. Otherwise a random item is taken from
            // the live list and removed from it so it cannot be picked twice. Once the pool runs
            // out, the pick yields null.
            var selectedItemList = new ItemDataWithMst[5];
            var liveList = ItemList.GetLiveList().ToList();

            selectedItemList.Length.Times(i =>
            {
                //20%の確率でスキップする
                if (RandomUtils.Range(5) == 0)
                {
                    return;
                }
                var item = liveList.ElementAtRandomOrDefault();
                selectedItemList[i] = item;
                liveList.Remove(item);
            });


            // Null slots are dropped, and only items whose ItemId appears in ItemTable are kept,
            // so the result holds 0 to 5 items.
            var resultItemList = selectedItemList.NotNull().ToArray();

            //マスタに存在するアイテムのみ残す
            var removed = resultItemList.FindAll(item => ItemTable.Items.Any(c => c.ItemId == item.ItemId));

            return removed;
        }

        /// <summary>
        /// Returns the first entry with this id, or null.
        /// </summary>
        private static ItemDataWithMst GetItemData(int id)
        {
            return mItemList.Find(c => c.ItemId == id);
        }


        public static void SetList(ItemData[] list)
        {
            // Replaces the whole list with the server array, wrapping each entry in a new
            // ItemDataWithMst.
            mItemList.Clear();
            list.ForEach(data => mItemList.Add(new ItemDataWithMst(data)));
        }
    }
}
