/*
 * Keeps one static in-memory table of WorkRewardMst rows parsed from a 32-column CSV master and
 * offers linear searches over it by any single column. Every loader funnels into LoadFromCsv,
 * which replaces the shared mTable, while SetTable swaps in a prebuilt array instead. The FindAt
 * methods return the first matching row in file order through Array.Find, the FindAllAt methods
 * return every matching row through Array.FindAll, and FindHash matches id and result type
 * together. A load or SetTable must run before any search, because the searches pass mTable
 * straight to Array and throw ArgumentNullException while it is null.
 */
using System.Linq;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// バイトお仕事報酬テーブル.
    /// </summary>
    public static class WorkRewardTable
    {
        /// <summary>
        /// Shared by every member. It is null until a loader or SetTable runs, and each load
        /// replaces it wholesale instead of merging.
        /// </summary>
        static WorkRewardMst[] mTable;

        /// <summary>
        /// テーブルを強制的に上書きします. 呼び出し方によってはこれまで参照したインスタンスとInstance内容が変わるので注意が必要.
        /// </summary>
        public static void SetTable(WorkRewardMst[] table)
        {
            // Stores the caller's array reference itself, so later edits to that array show
            // through Items and the searches. Passing null returns to the unloaded state, in which
            // ToString gives an empty string.
            mTable = table;
        }

        /// <summary>
        /// CSVを展開. 呼び出し方によってはこれまで参照したインスタンスとInstance内容が変わるので注意が必要.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Splits on '\n' only, so a '\r' from CRLF text stays at the end of each line's last
            // cell and reaches cells[31].ToInt().
            string[] lines = csv.Split('\n');
            // The piece after the last '\n' is never parsed, so text ending in a newline gives one
            // row per line: "r1\nr2\n" splits into 3 pieces and yields 2 rows, and an empty string
            // gives 1 piece and an empty table. The first line is read as data, not skipped as a
            // header.
            int num = lines.Length - 1;
            // mTable is swapped to the new array before any row is parsed. During the loop, Items
            // exposes unfilled slots. If a row throws, later slots stay at their default and the
            // previous table is already dropped.
            mTable = new WorkRewardMst[num];
            int i;
            for (i = 0; i < num; ++i)
            {
                // Commas are split with no quote handling, so a cell cannot hold a comma. Each
                // line needs at least 32 cells, or the indexing below throws
                // IndexOutOfRangeException.
                string[] cells = lines[i].Split(',');
                int work_reward_id = cells[0].ToInt();
                // Column 1 names the result type and goes through EnumUtils.Parse; columns 0 and 2
                // to 7 are integers read with ToInt.
                WORK_RESULT_TYPE work_result_type = EnumUtils.Parse<WORK_RESULT_TYPE>(cells[1]);
                int add_fan_count = cells[2].ToInt();
                int add_player_exp = cells[3].ToInt();
                int add_free_money = cells[4].ToInt();
                int add_free_money_min = cells[5].ToInt();
                int add_center_confidence = cells[6].ToInt();
                int add_other_confidence = cells[7].ToInt();
                // Columns 8 to 13 hold the six odds values in order.
                int reward_odds1 = cells[8].ToInt();
                int reward_odds2 = cells[9].ToInt();
                int reward_odds3 = cells[10].ToInt();
                int reward_odds4 = cells[11].ToInt();
                int reward_odds5 = cells[12].ToInt();
                int reward_odds6 = cells[13].ToInt();
                // Columns 14 to 31 are six item slots of three cells each, in the order type, id,
                // count. Slot k starts at column 14 + 3 × (k − 1), so slot 3 reads columns 20, 21
                // and 22.
                ITEM_TYPE item_type1 = EnumUtils.Parse<ITEM_TYPE>(cells[14]);
                int item_id1 = cells[15].ToInt();
                int item_count1 = cells[16].ToInt();
                ITEM_TYPE item_type2 = EnumUtils.Parse<ITEM_TYPE>(cells[17]);
                int item_id2 = cells[18].ToInt();
                int item_count2 = cells[19].ToInt();
                ITEM_TYPE item_type3 = EnumUtils.Parse<ITEM_TYPE>(cells[20]);
                int item_id3 = cells[21].ToInt();
                int item_count3 = cells[22].ToInt();
                ITEM_TYPE item_type4 = EnumUtils.Parse<ITEM_TYPE>(cells[23]);
                int item_id4 = cells[24].ToInt();
                int item_count4 = cells[25].ToInt();
                ITEM_TYPE item_type5 = EnumUtils.Parse<ITEM_TYPE>(cells[26]);
                int item_id5 = cells[27].ToInt();
                int item_count5 = cells[28].ToInt();
                ITEM_TYPE item_type6 = EnumUtils.Parse<ITEM_TYPE>(cells[29]);
                int item_id6 = cells[30].ToInt();
                int item_count6 = cells[31].ToInt();
                // The 32 arguments follow the column order exactly, so adding or moving a CSV
                // column means changing both the cell indices above and this call.
                mTable[i] = new WorkRewardMst(work_reward_id, work_result_type, add_fan_count, add_player_exp, add_free_money, add_free_money_min, add_center_confidence, add_other_confidence, reward_odds1, reward_odds2, reward_odds3, reward_odds4, reward_odds5, reward_odds6, item_type1, item_id1, item_count1, item_type2, item_id2, item_count2, item_type3, item_id3, item_count3, item_type4, item_id4, item_count4, item_type5, item_id5, item_count5, item_type6, item_id6, item_count6);
            }
        }

        /// <summary>
        /// テキストアセットからインスタンスを生成. 呼び出し方によってはこれまで参照したインスタンスとInstance内容が変わるので注意が必要.
        /// </summary>
        public static void LoadFromTextAsset(UnityEngine.TextAsset textAsset)
        {
            // Only the asset's text is used; parsing and the table swap happen in LoadFromCsv.
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// バンドル用データからインスタンスを非同期で生成. 呼び出し方によってはこれまで参照したインスタンスとInstance内容が変わるので注意が必要.
        /// </summary>
        public static void LoadFromAssetBundle(System.Action onCompleted = null)
        {
            // The table keeps its previous contents until the loader invokes the callback.
            // Searches made in between see the old rows, or throw while mTable is still null.
            Loader.LoadAsyncTextAsset("Master/work_reward"
            , (UnityEngine.TextAsset textAsset) =>
            {
                // Parsing runs before onCompleted, so the callback sees the new table.
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// バンドル用データからインスタンスを生成. 呼び出し方によってはこれまで参照したインスタンスとInstance内容が変わるので注意が必要.
        /// </summary>
        public static void Load()
        {
            // Synchronous: the asset is loaded and parsed before Load returns. It uses the same
            // path as LoadFromAssetBundle but goes through ResourcesUtils instead of Loader.
            LoadFromCsv(ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>("Master/work_reward").text);
        }

        /// <summary>
        /// ローカルデータからインスタンスを生成. 呼び出し方によってはこれまで参照したインスタンスとInstance内容が変わるので注意が必要.
        /// </summary>
        public static void LoadFromLocalData(System.Action onCompleted = null)
        {
            // Reads from the LocalData/Master/work_reward path instead, and runs onCompleted
            // synchronously before the method returns.
            LoadFromCsv(ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>("LocalData/Master/work_reward").text);
            onCompleted.Call();
        }

        /// <summary>
        /// 要素の配列.
        /// </summary>
        public static WorkRewardMst[] Items
        {
            get
            {
                // Returns the live array, not a copy. Element changes made through it alter what
                // every search sees, and a reference kept across a reload still points at the old
                // rows.
                return mTable;
            }
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtWorkRewardId(int work_reward_id)
        {
            // Linear scan in row order that returns the first row whose WorkRewardId matches, or
            // default(WorkRewardMst) when none does. Ids are not checked for uniqueness while
            // loading, so a duplicated id yields only its earliest row here.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.WorkRewardId == work_reward_id;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtWorkResultType(WORK_RESULT_TYPE work_result_type)
        {
            // Several rows can share a result type; this returns only the earliest in CSV order,
            // while FindAllAtWorkResultType returns them all.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.WorkResultType == work_result_type;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtAddFanCount(int add_fan_count)
        {
            // Matching is exact equality on the parsed int, so a search for 0 returns the first
            // row whose fan-count cell parsed to 0.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.AddFanCount == add_fan_count;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtAddPlayerExp(int add_player_exp)
        {
            // Compares AddPlayerExp, filled from column 3; the first row with that exact value
            // wins.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.AddPlayerExp == add_player_exp;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtAddFreeMoney(int add_free_money)
        {
            // AddFreeMoney comes from column 4; rows with equal amounts are told apart only by
            // their order in the file.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.AddFreeMoney == add_free_money;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtAddFreeMoneyMin(int add_free_money_min)
        {
            // AddFreeMoneyMin is matched on its own and is not compared against AddFreeMoney.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.AddFreeMoneyMin == add_free_money_min;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtAddCenterConfidence(int add_center_confidence)
        {
            // Center confidence, column 6, is matched separately from the other-confidence value
            // in column 7.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.AddCenterConfidence == add_center_confidence;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtAddOtherConfidence(int add_other_confidence)
        {
            // Column 7; a miss returns default(WorkRewardMst).
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.AddOtherConfidence == add_other_confidence;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtRewardOdds1(int reward_odds1)
        {
            // Each odds column is searched separately, and as with the other searches, a miss
            // gives default(WorkRewardMst) rather than throwing.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.RewardOdds1 == reward_odds1;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtRewardOdds2(int reward_odds2)
        {
            // Odds 2 is column 9; in general odds n sits in column 7 + n.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.RewardOdds2 == reward_odds2;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtRewardOdds3(int reward_odds3)
        {
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.RewardOdds3 == reward_odds3;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtRewardOdds4(int reward_odds4)
        {
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.RewardOdds4 == reward_odds4;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtRewardOdds5(int reward_odds5)
        {
            // Odds 5, column 12, compared as an int.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.RewardOdds5 == reward_odds5;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtRewardOdds6(int reward_odds6)
        {
            // Last of the odds searches, reading column 13 as loaded.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.RewardOdds6 == reward_odds6;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemType1(ITEM_TYPE item_type1)
        {
            // Item slot 1 comes from columns 14 to 16; this compares the parsed ITEM_TYPE with ==.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemType1 == item_type1;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemId1(int item_id1)
        {
            // Only slot 1 is checked, so an item id that appears in slots 2 to 6 of a row is not
            // found here; each slot has its own method.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemId1 == item_id1;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemCount1(int item_count1)
        {
            // Slot 1 count, column 16; many rows may share a count, and only the earliest is
            // returned.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemCount1 == item_count1;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemType2(ITEM_TYPE item_type2)
        {
            // Slot 2 type, column 17, the first cell of the second type, id and count triple.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemType2 == item_type2;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemId2(int item_id2)
        {
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemId2 == item_id2;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemCount2(int item_count2)
        {
            // Slot 2 count, column 19.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemCount2 == item_count2;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemType3(ITEM_TYPE item_type3)
        {
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemType3 == item_type3;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemId3(int item_id3)
        {
            // Slot 3 id, column 21 (14 + 3 × 2 + 1).
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemId3 == item_id3;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemCount3(int item_count3)
        {
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemCount3 == item_count3;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemType4(ITEM_TYPE item_type4)
        {
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemType4 == item_type4;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemId4(int item_id4)
        {
            // Slot 4 id, column 24; slot 4 spans columns 23 to 25.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemId4 == item_id4;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemCount4(int item_count4)
        {
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemCount4 == item_count4;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemType5(ITEM_TYPE item_type5)
        {
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemType5 == item_type5;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemId5(int item_id5)
        {
            // Slot 5 id, column 27.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemId5 == item_id5;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemCount5(int item_count5)
        {
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemCount5 == item_count5;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemType6(ITEM_TYPE item_type6)
        {
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemType6 == item_type6;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemId6(int item_id6)
        {
            // Slot 6 id, column 30; the sixth triple ends the row at column 31.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemId6 == item_id6;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindAtItemCount6(int item_count6)
        {
            // Matches column 31, the last cell parsed from each line.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.ItemCount6 == item_count6;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtWorkRewardId(int work_reward_id)
        {
            // Array.FindAll builds a new array on each call, in row order, and returns an empty
            // array rather than null when nothing matches. Resizing or reassigning slots of the
            // returned array leaves mTable unchanged.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.WorkRewardId == work_reward_id;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtWorkResultType(WORK_RESULT_TYPE work_result_type)
        {
            // Returns every row with this result type in CSV order; FindAtWorkResultType gives
            // only the first of these.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.WorkResultType == work_result_type;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtAddFanCount(int add_fan_count)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.AddFanCount == add_fan_count;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtAddPlayerExp(int add_player_exp)
        {
            // Every row with this player exp value, in file order, or an empty array when none
            // match.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.AddPlayerExp == add_player_exp;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtAddFreeMoney(int add_free_money)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.AddFreeMoney == add_free_money;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtAddFreeMoneyMin(int add_free_money_min)
        {
            // Matches the min column alone; rows are not grouped by their AddFreeMoney value.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.AddFreeMoneyMin == add_free_money_min;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtAddCenterConfidence(int add_center_confidence)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.AddCenterConfidence == add_center_confidence;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtAddOtherConfidence(int add_other_confidence)
        {
            // Column 7 values; the result array is separate from mTable's own array.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.AddOtherConfidence == add_other_confidence;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtRewardOdds1(int reward_odds1)
        {
            // Each call scans all rows once, so its cost grows linearly with table size; there is
            // no index.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.RewardOdds1 == reward_odds1;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtRewardOdds2(int reward_odds2)
        {
            // Odds columns are compared one at a time, so to match on two, filter this result
            // again.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.RewardOdds2 == reward_odds2;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtRewardOdds3(int reward_odds3)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.RewardOdds3 == reward_odds3;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtRewardOdds4(int reward_odds4)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.RewardOdds4 == reward_odds4;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtRewardOdds5(int reward_odds5)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.RewardOdds5 == reward_odds5;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtRewardOdds6(int reward_odds6)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.RewardOdds6 == reward_odds6;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemType1(ITEM_TYPE item_type1)
        {
            // Returns rows whose slot 1 holds this item type; rows that carry it only in slots 2
            // to 6 are left out.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemType1 == item_type1;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemId1(int item_id1)
        {
            // Slot 1 ids only, column 15; search the other slots with their own FindAllAtItemId
            // methods.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemId1 == item_id1;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemCount1(int item_count1)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemCount1 == item_count1;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemType2(ITEM_TYPE item_type2)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemType2 == item_type2;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemId2(int item_id2)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemId2 == item_id2;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemCount2(int item_count2)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemCount2 == item_count2;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemType3(ITEM_TYPE item_type3)
        {
            // Slot 3 type, column 20; rows holding that type in another slot are excluded.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemType3 == item_type3;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemId3(int item_id3)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemId3 == item_id3;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemCount3(int item_count3)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemCount3 == item_count3;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemType4(ITEM_TYPE item_type4)
        {
            // Slot 4 type, column 23.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemType4 == item_type4;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemId4(int item_id4)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemId4 == item_id4;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemCount4(int item_count4)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemCount4 == item_count4;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemType5(ITEM_TYPE item_type5)
        {
            // Slot 5 type, column 26.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemType5 == item_type5;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemId5(int item_id5)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemId5 == item_id5;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemCount5(int item_count5)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemCount5 == item_count5;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemType6(ITEM_TYPE item_type6)
        {
            // Slot 6 type, column 29.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemType6 == item_type6;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemId6(int item_id6)
        {
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemId6 == item_id6;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst[] FindAllAtItemCount6(int item_count6)
        {
            // Like every search here, this throws ArgumentNullException from Array.FindAll if no
            // table has been loaded.
            return System.Array.FindAll(mTable, (WorkRewardMst c) =>
            {
                return c.ItemCount6 == item_count6;
            });
        }

        /// <summary>
        /// 検索.
        /// </summary>
        public static WorkRewardMst FindHash(int work_reward_id, WORK_RESULT_TYPE work_result_type)
        {
            // Both conditions must hold, so this returns the first row with this id and this
            // result type. With id 1 stored for result type A and then B, FindHash(1, B) returns
            // the second row, while FindAtWorkRewardId(1) would return the first.
            return System.Array.Find(mTable, (WorkRewardMst c) =>
            {
                return c.WorkRewardId == work_reward_id && c.WorkResultType == work_result_type;
            });
        }

        /// <summary>
        /// 文字列化.
        /// </summary>
        public static string ToString()
        {
            // An unloaded table gives an empty string instead of throwing, unlike the searches.
            if (mTable == null)
            {
                return string.Empty;
            }
            // Each row's own ToString is joined with "\n" through ConcatWith, one row per line.
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        /// <summary>
        /// 文字列化.
        /// </summary>
        public static string[] ToStrings()
        {
            // An unloaded table gives an empty array, never null.
            if (mTable == null)
            {
                return new string[0];
            }
            // One string per row, in table order; the array is newly built on each call.
            return mTable.Select(c => c.ToString()).ToArray();
        }
    }
}
