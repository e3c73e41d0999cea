using System;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
  public static class FreeplayRewardTable
  {
    private static FreeplayRewardMst[] mTable;

    public static void SetTable(FreeplayRewardMst[] table)
    {
      mTable = table;
    }

    /// <summary>
    /// Splits on '\n' only and drops the last element, assuming the text ends with a newline. Text
    /// without a final newline loses its last row, and empty text gives an empty table.
    /// </summary>
    public static void LoadFromCsv(string csv)
    {
      var lines = csv.Split('\n');
      // Example: "a\nb\n" splits into 3 elements, so 2 rows are read.
      int num = lines.Length - 1;

      // Replaces the whole table, so rows from an earlier load never survive a reload.
      mTable = new FreeplayRewardMst[num];

      for (int i = 0; i < num; i++)
      {
        // Columns are read by position, so the CSV column order must match the index reads below
        // exactly. A row with fewer than 17 fields throws IndexOutOfRangeException and stops the
        // load part-way.
        string[] values = lines[i].Split(',');

        // Column 0 is read into indexId, not into a field named after idol rank.
        int indexId = values[0].ToInt();
        // Enum columns go through EnumUtils.Parse, so their text must be a member name that this
        // parser accepts.
        WORK_RESULT_TYPE workResultType = SydeRel.EnumUtils.Parse<WORK_RESULT_TYPE>(values[1]);
        int addPlayerExp = values[2].ToInt();
        int addFreeMoney = values[3].ToInt();
        int addFreeMoneyMin = values[4].ToInt();
        int addCenterConfidence = values[5].ToInt();
        int addOtherConfidence = values[6].ToInt();
        int addDanceExp = values[7].ToInt();
        // The three item slots repeat as type, id, count in columns 8-10, 11-13 and 14-16.
        ITEM_TYPE itemType1 = SydeRel.EnumUtils.Parse<ITEM_TYPE>(values[8]);
        int itemId1 = values[9].ToInt();
        int itemCount1 = values[10].ToInt();
        ITEM_TYPE itemType2 = SydeRel.EnumUtils.Parse<ITEM_TYPE>(values[11]);
        int itemId2 = values[12].ToInt();
        int itemCount2 = values[13].ToInt();
        ITEM_TYPE itemType3 = SydeRel.EnumUtils.Parse<ITEM_TYPE>(values[14]);
        int itemId3 = values[15].ToInt();
        int itemCount3 = values[16].ToInt();

        // Row i of the table keeps the CSV line order, so Find methods return the earliest
        // matching line.
        mTable[i] = new FreeplayRewardMst(indexId, workResultType, addPlayerExp, addFreeMoney, addFreeMoneyMin, addCenterConfidence, addOtherConfidence, addDanceExp, itemType1, itemId1, itemCount1, itemType2, itemId2, itemCount2, itemType3, itemId3, itemCount3);
      }
    }

    /// <summary>
    /// Same as LoadFromCsv, using the text held by the asset.
    /// </summary>
    public static void LoadFromTextAsset(TextAsset textAsset)
    {
      LoadFromCsv(textAsset.text);
    }

    /// <summary>
    /// Loads asynchronously from an asset bundle. The table keeps its previous contents, or stays
    /// null, until the callback runs. Callers must wait for onCompleted before searching.
    /// </summary>
    public static void LoadFromAssetBundle(Action onCompleted = null)
    {
      // The path here must stay the same as the one used by Load and LoadFromLocalData, apart from
      // their prefix.
      Loader.LoadAsyncTextAsset("Master/freeplay_reward", (TextAsset textAsset) =>
      {
        LoadFromTextAsset(textAsset);
        // Runs only after the table has been rebuilt, so code inside onCompleted sees the new
        // rows.
        onCompleted.Call();
      });
    }

    /// <summary>
    /// Loads synchronously from Resources and has no completion callback. The table is ready as
    /// soon as this returns.
    /// </summary>
    public static void Load()
    {
      var textAsset = SydeRel.ResourcesUtils.LoadWithLog<TextAsset>("Master/freeplay_reward");
      LoadFromCsv(textAsset.text);
    }

    /// <summary>
    /// Reads the copy under LocalData/ instead of the bundled master. It is synchronous, so
    /// onCompleted runs before this method returns.
    /// </summary>
    public static void LoadFromLocalData(Action onCompleted = null)
    {
      var textAsset = SydeRel.ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/freeplay_reward");
      LoadFromCsv(textAsset.text);
      onCompleted.Call();
    }

    /// <summary>
    /// Returns the live array, not a copy. Writing into it changes what every Find method sees.
    /// </summary>
    public static FreeplayRewardMst[] Items => mTable;

    /// <summary>
    /// idol_rank で検索します。
    /// </summary>
    /// <param name="idol_rank"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtIdolRank(int idol_rank)
    {
      // Array.Find throws ArgumentNullException if no load or SetTable has run yet, because mTable
      // is still null.
      return Array.Find(mTable, (c) => c.IdolRank == idol_rank);
    }

    /// <summary>
    /// work_result_type で検索します。
    /// </summary>
    /// <param name="work_result_type"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtWorkResultType(WORK_RESULT_TYPE work_result_type)
    {
      // Returns only the first match in row order. Use FindAllAtWorkResultType when several rows
      // share a type.
      return Array.Find(mTable, (c) => c.WorkResultType == work_result_type);
    }

    /// <summary>
    /// add_player_exp で検索します。
    /// </summary>
    /// <param name="add_player_exp"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtAddPlayerExp(int add_player_exp)
    {
      return Array.Find(mTable, (c) => c.AddPlayerExp == add_player_exp);
    }

    /// <summary>
    /// add_free_money で検索します。
    /// </summary>
    /// <param name="add_free_money"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtAddFreeMoney(int add_free_money)
    {
      return Array.Find(mTable, (c) => c.AddFreeMoney == add_free_money);
    }

    /// <summary>
    /// add_free_money_min で検索します。
    /// </summary>
    /// <param name="add_free_money_min"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtAddFreeMoneyMin(int add_free_money_min)
    {
      return Array.Find(mTable, (c) => c.AddFreeMoneyMin == add_free_money_min);
    }

    /// <summary>
    /// add_center_confidence で検索します。
    /// </summary>
    /// <param name="add_center_confidence"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtAddCenterConfidence(int add_center_confidence)
    {
      return Array.Find(mTable, (c) => c.AddCenterConfidence == add_center_confidence);
    }

    /// <summary>
    /// add_other_confidence で検索します。
    /// </summary>
    /// <param name="add_other_confidence"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtAddOtherConfidence(int add_other_confidence)
    {
      return Array.Find(mTable, (c) => c.AddOtherConfidence == add_other_confidence);
    }

    /// <summary>
    /// add_dance_exp で検索します。
    /// </summary>
    /// <param name="add_dance_exp"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtAddDanceExp(int add_dance_exp)
    {
      return Array.Find(mTable, (c) => c.AddDanceExp == add_dance_exp);
    }

    /// <summary>
    /// item_type1 で検索します。
    /// </summary>
    /// <param name="item_type1"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtItemType1(ITEM_TYPE item_type1)
    {
      // Checks only slot 1. An item type placed in slot 2 or 3 is not found here.
      return Array.Find(mTable, (c) => c.ItemType1 == item_type1);
    }

    /// <summary>
    /// item_id1 で検索します。
    /// </summary>
    /// <param name="item_id1"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtItemId1(int item_id1)
    {
      return Array.Find(mTable, (c) => c.ItemId1 == item_id1);
    }

    /// <summary>
    /// item_count1 で検索します。
    /// </summary>
    /// <param name="item_count1"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtItemCount1(int item_count1)
    {
      return Array.Find(mTable, (c) => c.ItemCount1 == item_count1);
    }

    /// <summary>
    /// item_type2 で検索します。
    /// </summary>
    /// <param name="item_type2"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtItemType2(ITEM_TYPE item_type2)
    {
      return Array.Find(mTable, (c) => c.ItemType2 == item_type2);
    }

    /// <summary>
    /// item_id2 で検索します。
    /// </summary>
    /// <param name="item_id2"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtItemId2(int item_id2)
    {
      return Array.Find(mTable, (c) => c.ItemId2 == item_id2);
    }

    /// <summary>
    /// item_count2 で検索します。
    /// </summary>
    /// <param name="item_count2"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtItemCount2(int item_count2)
    {
      return Array.Find(mTable, (c) => c.ItemCount2 == item_count2);
    }

    /// <summary>
    /// item_type3 で検索します。
    /// </summary>
    /// <param name="item_type3"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtItemType3(ITEM_TYPE item_type3)
    {
      return Array.Find(mTable, (c) => c.ItemType3 == item_type3);
    }

    /// <summary>
    /// item_id3 で検索します。
    /// </summary>
    /// <param name="item_id3"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtItemId3(int item_id3)
    {
      return Array.Find(mTable, (c) => c.ItemId3 == item_id3);
    }

    /// <summary>
    /// item_count3 で検索します。
    /// </summary>
    /// <param name="item_count3"></param>
    /// <returns>見つかった場合は FreeplayRewardMst; それ以外は null</returns>
    public static FreeplayRewardMst FindAtItemCount3(int item_count3)
    {
      return Array.Find(mTable, (c) => c.ItemCount3 == item_count3);
    }

    /// <summary>
    /// idol_rank で検索します。
    /// </summary>
    /// <param name="idol_rank"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtIdolRank(int idol_rank)
    {
      // Array.FindAll also throws while mTable is null. Once loaded, it returns an empty array,
      // never null.
      return Array.FindAll(mTable, (c) => c.IdolRank == idol_rank);
    }

    /// <summary>
    /// work_result_type で検索します。
    /// </summary>
    /// <param name="work_result_type"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtWorkResultType(WORK_RESULT_TYPE work_result_type)
    {
      return Array.FindAll(mTable, (c) => c.WorkResultType == work_result_type);
    }

    /// <summary>
    /// add_player_exp で検索します。
    /// </summary>
    /// <param name="add_player_exp"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtAddPlayerExp(int add_player_exp)
    {
      return Array.FindAll(mTable, (c) => c.AddPlayerExp == add_player_exp);
    }

    /// <summary>
    /// add_free_money で検索します。
    /// </summary>
    /// <param name="add_free_money"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtAddFreeMoney(int add_free_money)
    {
      return Array.FindAll(mTable, (c) => c.AddFreeMoney == add_free_money);
    }

    /// <summary>
    /// add_free_money_min で検索します。
    /// </summary>
    /// <param name="add_free_money_min"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtAddFreeMoneyMin(int add_free_money_min)
    {
      return Array.FindAll(mTable, (c) => c.AddFreeMoneyMin == add_free_money_min);
    }

    /// <summary>
    /// add_center_confidence で検索します。
    /// </summary>
    /// <param name="add_center_confidence"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtAddCenterConfidence(int add_center_confidence)
    {
      return Array.FindAll(mTable, (c) => c.AddCenterConfidence == add_center_confidence);
    }

    /// <summary>
    /// add_other_confidence で検索します。
    /// </summary>
    /// <param name="add_other_confidence"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtAddOtherConfidence(int add_other_confidence)
    {
      return Array.FindAll(mTable, (c) => c.AddOtherConfidence == add_other_confidence);
    }

    /// <summary>
    /// add_dance_exp で検索します。
    /// </summary>
    /// <param name="add_dance_exp"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtAddDanceExp(int add_dance_exp)
    {
      return Array.FindAll(mTable, (c) => c.AddDanceExp == add_dance_exp);
    }

    /// <summary>
    /// item_type1 で検索します。
    /// </summary>
    /// <param name="item_type1"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtItemType1(ITEM_TYPE item_type1)
    {
      return Array.FindAll(mTable, (c) => c.ItemType1 == item_type1);
    }

    /// <summary>
    /// item_id1 で検索します。
    /// </summary>
    /// <param name="item_id1"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtItemId1(int item_id1)
    {
      return Array.FindAll(mTable, (c) => c.ItemId1 == item_id1);
    }

    /// <summary>
    /// item_count1 で検索します。
    /// </summary>
    /// <param name="item_count1"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtItemCount1(int item_count1)
    {
      return Array.FindAll(mTable, (c) => c.ItemCount1 == item_count1);
    }

    /// <summary>
    /// item_type2 で検索します。
    /// </summary>
    /// <param name="item_type2"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtItemType2(ITEM_TYPE item_type2)
    {
      return Array.FindAll(mTable, (c) => c.ItemType2 == item_type2);
    }

    /// <summary>
    /// item_id2 で検索します。
    /// </summary>
    /// <param name="item_id2"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtItemId2(int item_id2)
    {
      return Array.FindAll(mTable, (c) => c.ItemId2 == item_id2);
    }

    /// <summary>
    /// item_count2 で検索します。
    /// </summary>
    /// <param name="item_count2"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtItemCount2(int item_count2)
    {
      return Array.FindAll(mTable, (c) => c.ItemCount2 == item_count2);
    }

    /// <summary>
    /// item_type3 で検索します。
    /// </summary>
    /// <param name="item_type3"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtItemType3(ITEM_TYPE item_type3)
    {
      return Array.FindAll(mTable, (c) => c.ItemType3 == item_type3);
    }

    /// <summary>
    /// item_id3 で検索します。
    /// </summary>
    /// <param name="item_id3"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtItemId3(int item_id3)
    {
      return Array.FindAll(mTable, (c) => c.ItemId3 == item_id3);
    }

    /// <summary>
    /// item_count3 で検索します。
    /// </summary>
    /// <param name="item_count3"></param>
    /// <returns>見つかった FreeplayRewardMst の配列; 見つからない場合は空の配列</returns>
    public static FreeplayRewardMst[] FindAllAtItemCount3(int item_count3)
    {
      return Array.FindAll(mTable, (c) => c.ItemCount3 == item_count3);
    }

    /// <summary>
    /// 'new' hides object.ToString with a static member, so it is called through the type name and
    /// joins one row per line.
    /// </summary>
    public static new string ToString()
    {
      // Returns empty text before any load, where the Find methods would throw instead.
      if (mTable == null)
        return string.Empty;

      return mTable.Select((FreeplayRewardMst c) => c.ToString()).ConcatWith("\n");
    }

    public static string[] ToStrings()
    {
      // Gives an empty array before any load, so callers can loop over it without a null check.
      if (mTable == null)
        return new string[0];

      return mTable.Select((FreeplayRewardMst c) => c.ToString()).ToArray();
    }
  }
}
