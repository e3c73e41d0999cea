using System;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
  /// <summary>
  /// Serializable with private SerializeField fields, so JSON output and Unity serialization use
  /// these names.
  /// </summary>
  [System.Serializable]
  public sealed class GachaLineupMst
  {
    [SerializeField] private int _lineupId;
    [SerializeField] private int _gachaRewardId;
    [SerializeField] private ITEM_TYPE _itemType;
    [SerializeField] private int _itemId;
    [SerializeField] private int _itemCount;
    [SerializeField] private int _costumeLevel;
    [SerializeField] private int _limitNum;
    /// <summary>
    /// The property comment calls this a weight. Its value is only copied from the CSV, and nothing
    /// here normalizes or sums it.
    /// </summary>
    [SerializeField] private int _lot;
    [SerializeField] private RARITY_TYPE _rarityType;

    public GachaLineupMst() {}

    public GachaLineupMst(int lineup_id, int gacha_reward_id, ITEM_TYPE item_type, int item_id, int item_count, int costume_level, int limit_num, int lot, RARITY_TYPE rarity_type)
    {
      _lineupId = lineup_id;
      _gachaRewardId = gacha_reward_id;
      _itemType = item_type;
      _itemId = item_id;
      _itemCount = item_count;
      _costumeLevel = costume_level;
      _limitNum = limit_num;
      _lot = lot;
      _rarityType = rarity_type;
    }

    /// <summary>
    /// ラインナップID
    /// </summary>
    public int LineupId => _lineupId;
    /// <summary>
    /// ガチャ報酬ID
    /// </summary>
    public int GachaRewardId => _gachaRewardId;
    /// <summary>
    /// アイテム種別
    /// </summary>
    public ITEM_TYPE ItemType => _itemType;
    /// <summary>
    /// アイテムID
    /// </summary>
    public int ItemId => _itemId;
    /// <summary>
    /// アイテム数
    /// </summary>
    public int ItemCount => _itemCount;
    /// <summary>
    /// 衣装レベル
    /// </summary>
    public int CostumeLevel => _costumeLevel;
    /// <summary>
    /// 制限数
    /// </summary>
    public int LimitNum => _limitNum;
    /// <summary>
    /// 重み
    /// </summary>
    public int Lot => _lot;
    /// <summary>
    /// レアリティタイプ
    /// </summary>
    public RARITY_TYPE RarityType => _rarityType;

    /// <summary>
    /// Gives indented JSON that is unescaped and converted to Shift-JIS, for readable logs.
    /// </summary>
    public override string ToString()
    {
      return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
    }
  }

  public static class GachaLineupTable
  {
    private static GachaLineupMst[] mTable;

    public static void SetTable(GachaLineupMst[] table)
    {
      mTable = table;
    }

    /// <summary>
    /// Keeps lines.Length - 1 rows, so the text must end in '\n' or the last lineup row is dropped.
    /// Empty text gives an empty table.
    /// </summary>
    public static void LoadFromCsv(string csv)
    {
      var lines = csv.Split('\n');
      int num = lines.Length - 1;

      mTable = new GachaLineupMst[num];

      for (int i = 0; i < num; i++)
      {
        // Needs 9 fields per line in this order: lineup id, reward id, item type, item id, count,
        // costume level, limit, lot, rarity. A missing field throws IndexOutOfRangeException.
        string[] values = lines[i].Split(',');

        int lineupId = values[0].ToInt();
        int gachaRewardId = values[1].ToInt();
        // Item type and rarity are parsed by EnumUtils.Parse, so the CSV must hold text that this
        // parser maps to the enums.
        ITEM_TYPE itemType = SydeRel.EnumUtils.Parse<ITEM_TYPE>(values[2]);
        int itemId = values[3].ToInt();
        int itemCount = values[4].ToInt();
        int costumeLevel = values[5].ToInt();
        int limitNum = values[6].ToInt();
        int lot = values[7].ToInt();
        RARITY_TYPE rarityType = SydeRel.EnumUtils.Parse<RARITY_TYPE>(values[8]);

        // Array order follows CSV line order, which decides which entry the single-result Find
        // methods return.
        mTable[i] = new GachaLineupMst(lineupId, gachaRewardId, itemType, itemId, itemCount, costumeLevel, limitNum, lot, rarityType);
      }
    }

    public static void LoadFromTextAsset(TextAsset textAsset)
    {
      LoadFromCsv(textAsset.text);
    }

    /// <summary>
    /// Loads asynchronously. Until the callback replaces mTable, lookups still see the previous
    /// table, or null on first load.
    /// </summary>
    public static void LoadFromAssetBundle(Action onCompleted = null)
    {
      Loader.LoadAsyncTextAsset("Master/gacha_lineup", (TextAsset textAsset) =>
      {
        LoadFromTextAsset(textAsset);
        // Called after the table is rebuilt, so onCompleted can search the new rows right away.
        onCompleted.Call();
      });
    }

    /// <summary>
    /// Synchronous Resources load with no callback. The table is usable once this returns.
    /// </summary>
    public static void Load()
    {
      var textAsset = SydeRel.ResourcesUtils.LoadWithLog<TextAsset>("Master/gacha_lineup");
      LoadFromCsv(textAsset.text);
    }

    /// <summary>
    /// Reads the LocalData copy synchronously, so onCompleted runs before this method returns.
    /// </summary>
    public static void LoadFromLocalData(Action onCompleted = null)
    {
      var textAsset = SydeRel.ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/gacha_lineup");
      LoadFromCsv(textAsset.text);
      onCompleted.Call();
    }

    /// <summary>
    /// This is the live array. Editing it changes every later lookup.
    /// </summary>
    public static GachaLineupMst[] Items => mTable;

    /// <summary>
    /// lineup_id で検索します。
    /// </summary>
    /// <param name="lineup_id"></param>
    /// <returns>見つかった場合は GachaLineupMst; それ以外は null</returns>
    public static GachaLineupMst FindAtLineupId(int lineup_id)
    {
      // Throws ArgumentNullException before any load. After loading, it returns null when no row
      // has this id.
      return Array.Find(mTable, (c) => c.LineupId == lineup_id);
    }

    /// <summary>
    /// gacha_reward_id で検索します。
    /// </summary>
    /// <param name="gacha_reward_id"></param>
    /// <returns>見つかった場合は GachaLineupMst; それ以外は null</returns>
    public static GachaLineupMst FindAtGachaRewardId(int gacha_reward_id)
    {
      // A reward id can cover many lineup rows. This returns only the first, while
      // FindAllAtGachaRewardId returns all of them.
      return Array.Find(mTable, (c) => c.GachaRewardId == gacha_reward_id);
    }

    /// <summary>
    /// item_type で検索します。
    /// </summary>
    /// <param name="item_type"></param>
    /// <returns>見つかった場合は GachaLineupMst; それ以外は null</returns>
    public static GachaLineupMst FindAtItemType(ITEM_TYPE item_type)
    {
      return Array.Find(mTable, (c) => c.ItemType == item_type);
    }

    /// <summary>
    /// item_id で検索します。
    /// </summary>
    /// <param name="item_id"></param>
    /// <returns>見つかった場合は GachaLineupMst; それ以外は null</returns>
    public static GachaLineupMst FindAtItemId(int item_id)
    {
      return Array.Find(mTable, (c) => c.ItemId == item_id);
    }

    /// <summary>
    /// item_count で検索します。
    /// </summary>
    /// <param name="item_count"></param>
    /// <returns>見つかった場合は GachaLineupMst; それ以外は null</returns>
    public static GachaLineupMst FindAtItemCount(int item_count)
    {
      return Array.Find(mTable, (c) => c.ItemCount == item_count);
    }

    /// <summary>
    /// costume_level で検索します。
    /// </summary>
    /// <param name="costume_level"></param>
    /// <returns>見つかった場合は GachaLineupMst; それ以外は null</returns>
    public static GachaLineupMst FindAtCostumeLevel(int costume_level)
    {
      return Array.Find(mTable, (c) => c.CostumeLevel == costume_level);
    }

    /// <summary>
    /// limit_num で検索します。
    /// </summary>
    /// <param name="limit_num"></param>
    /// <returns>見つかった場合は GachaLineupMst; それ以外は null</returns>
    public static GachaLineupMst FindAtLimitNum(int limit_num)
    {
      return Array.Find(mTable, (c) => c.LimitNum == limit_num);
    }

    /// <summary>
    /// lot で検索します。
    /// </summary>
    /// <param name="lot"></param>
    /// <returns>見つかった場合は GachaLineupMst; それ以外は null</returns>
    public static GachaLineupMst FindAtLot(int lot)
    {
      // Matches one exact weight value, not a range.
      return Array.Find(mTable, (c) => c.Lot == lot);
    }

    /// <summary>
    /// rarity_type で検索します。
    /// </summary>
    /// <param name="rarity_type"></param>
    /// <returns>見つかった場合は GachaLineupMst; それ以外は null</returns>
    public static GachaLineupMst FindAtRarityType(RARITY_TYPE rarity_type)
    {
      return Array.Find(mTable, (c) => c.RarityType == rarity_type);
    }

    /// <summary>
    /// lineup_id で検索します。
    /// </summary>
    /// <param name="lineup_id"></param>
    /// <returns>見つかった GachaLineupMst の配列; 見つからない場合は空の配列</returns>
    public static GachaLineupMst[] FindAllAtLineupId(int lineup_id)
    {
      // Never returns null once loaded, but an empty array when nothing matches.
      return Array.FindAll(mTable, (c) => c.LineupId == lineup_id);
    }

    /// <summary>
    /// gacha_reward_id で検索します。
    /// </summary>
    /// <param name="gacha_reward_id"></param>
    /// <returns>見つかった GachaLineupMst の配列; 見つからない場合は空の配列</returns>
    public static GachaLineupMst[] FindAllAtGachaRewardId(int gacha_reward_id)
    {
      // Rows come back in CSV order, so any weights read from them follow that same order.
      return Array.FindAll(mTable, (c) => c.GachaRewardId == gacha_reward_id);
    }

    /// <summary>
    /// item_type で検索します。
    /// </summary>
    /// <param name="item_type"></param>
    /// <returns>見つかった GachaLineupMst の配列; 見つからない場合は空の配列</returns>
    public static GachaLineupMst[] FindAllAtItemType(ITEM_TYPE item_type)
    {
      return Array.FindAll(mTable, (c) => c.ItemType == item_type);
    }

    /// <summary>
    /// item_id で検索します。
    /// </summary>
    /// <param name="item_id"></param>
    /// <returns>見つかった GachaLineupMst の配列; 見つからない場合は空の配列</returns>
    public static GachaLineupMst[] FindAllAtItemId(int item_id)
    {
      return Array.FindAll(mTable, (c) => c.ItemId == item_id);
    }

    /// <summary>
    /// item_count で検索します。
    /// </summary>
    /// <param name="item_count"></param>
    /// <returns>見つかった GachaLineupMst の配列; 見つからない場合は空の配列</returns>
    public static GachaLineupMst[] FindAllAtItemCount(int item_count)
    {
      return Array.FindAll(mTable, (c) => c.ItemCount == item_count);
    }

    /// <summary>
    /// costume_level で検索します。
    /// </summary>
    /// <param name="costume_level"></param>
    /// <returns>見つかった GachaLineupMst の配列; 見つからない場合は空の配列</returns>
    public static GachaLineupMst[] FindAllAtCostumeLevel(int costume_level)
    {
      return Array.FindAll(mTable, (c) => c.CostumeLevel == costume_level);
    }

    /// <summary>
    /// limit_num で検索します。
    /// </summary>
    /// <param name="limit_num"></param>
    /// <returns>見つかった GachaLineupMst の配列; 見つからない場合は空の配列</returns>
    public static GachaLineupMst[] FindAllAtLimitNum(int limit_num)
    {
      return Array.FindAll(mTable, (c) => c.LimitNum == limit_num);
    }

    /// <summary>
    /// lot で検索します。
    /// </summary>
    /// <param name="lot"></param>
    /// <returns>見つかった GachaLineupMst の配列; 見つからない場合は空の配列</returns>
    public static GachaLineupMst[] FindAllAtLot(int lot)
    {
      return Array.FindAll(mTable, (c) => c.Lot == lot);
    }

    /// <summary>
    /// rarity_type で検索します。
    /// </summary>
    /// <param name="rarity_type"></param>
    /// <returns>見つかった GachaLineupMst の配列; 見つからない場合は空の配列</returns>
    public static GachaLineupMst[] FindAllAtRarityType(RARITY_TYPE rarity_type)
    {
      return Array.FindAll(mTable, (c) => c.RarityType == rarity_type);
    }

    /// <summary>
    /// Static and hides object.ToString. It returns an empty string before any load.
    /// </summary>
    public static new string ToString()
    {
      if (mTable == null)
        return string.Empty;

      return mTable.Select((GachaLineupMst c) => c.ToString()).ConcatWith("\n");
    }

    /// <summary>
    /// Gives an empty array before any load and otherwise one string per row.
    /// </summary>
    public static string[] ToStrings()
    {
      if (mTable == null)
        return new string[0];

      return mTable.Select((GachaLineupMst c) => c.ToString()).ToArray();
    }
  }
}
