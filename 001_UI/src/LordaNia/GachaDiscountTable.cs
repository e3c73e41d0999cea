/*
 * Keeps gacha discount rows in one static array that every lookup reads. A load method or SetTable
 * must run first; each one replaces the whole array, and the loaders parse comma-separated text
 * whose columns are an id, a count and a price. The Find and FindAll methods then scan the rows in
 * file order, and the string methods render each row as JSON.
 */
using System;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
  /// <summary>
  /// Private fields are marked SerializeField so Unity serialization, and the JSON in ToString, can
  /// see them.
  /// </summary>
  [System.Serializable]
  public sealed class GachaDiscountMst
  {
    [SerializeField] private int _gachaDiscountId;
    [SerializeField] private int _gachaCount;
    [SerializeField] private int _price;

    public GachaDiscountMst() {}

    public GachaDiscountMst(int gacha_discount_id, int gacha_count, int price)
    {
      _gachaDiscountId = gacha_discount_id;
      _gachaCount = gacha_count;
      _price = price;
    }

    public int GachaDiscountId => _gachaDiscountId;
    public int GachaCount => _gachaCount;
    public int Price => _price;

    public override string ToString()
    {
      return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
    }
  }

  public static class GachaDiscountTable
  {
    private static GachaDiscountMst[] mTable;

    public static void SetTable(GachaDiscountMst[] table)
    {
      mTable = table;
    }

    public static void LoadFromCsv(string csv)
    {
      var lines = csv.Split('\n');
      // The piece after the last newline is never parsed, so a trailing newline adds no empty row.
      // Example: "1,10,300\n2,1,30\n" splits into three pieces, giving two rows; an empty string
      // gives zero rows.
      int num = lines.Length - 1;

      mTable = new GachaDiscountMst[num];

      for (int i = 0; i < num; i++)
      {
        string[] values = lines[i].Split(',');

        int gachaDiscountId = values[0].ToInt();
        int gachaCount = values[1].ToInt();
        int price = values[2].ToInt();

        mTable[i] = new GachaDiscountMst(gachaDiscountId, gachaCount, price);
      }
    }

    public static void LoadFromTextAsset(TextAsset textAsset)
    {
      LoadFromCsv(textAsset.text);
    }

    /// <summary>
    /// Loads asynchronously, so the table holds its old contents until the callback runs.
    /// </summary>
    public static void LoadFromAssetBundle(Action onCompleted = null)
    {
      Loader.LoadAsyncTextAsset("Master/gacha_discount", (TextAsset textAsset) =>
      {
        LoadFromTextAsset(textAsset);
        onCompleted.Call();
      });
    }

    public static void Load()
    {
      var textAsset = SydeRel.ResourcesUtils.LoadWithLog<TextAsset>("Master/gacha_discount");
      LoadFromCsv(textAsset.text);
    }

    /// <summary>
    /// Same parsing as Load, but reads from the LocalData/ path.
    /// </summary>
    public static void LoadFromLocalData(Action onCompleted = null)
    {
      var textAsset = SydeRel.ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/gacha_discount");
      LoadFromCsv(textAsset.text);
      onCompleted.Call();
    }

    /// <summary>
    /// Returns the live array, not a copy, so edits to its slots change what every lookup sees.
    /// </summary>
    public static GachaDiscountMst[] Items => mTable;

    /// <summary>
    /// gacha_discount_id で検索します。
    /// </summary>
    /// <param name="gacha_discount_id"></param>
    /// <returns>見つかった場合は GachaDiscountMst; それ以外は null</returns>
    public static GachaDiscountMst FindAtGachaDiscountId(int gacha_discount_id)
    {
      // Returns the first matching row in file order, or null. If no table has been set,
      // Array.Find throws ArgumentNullException.
      return Array.Find(mTable, (c) => c.GachaDiscountId == gacha_discount_id);
    }

    /// <summary>
    /// gacha_count で検索します。
    /// </summary>
    /// <param name="gacha_count"></param>
    /// <returns>見つかった場合は GachaDiscountMst; それ以外は null</returns>
    public static GachaDiscountMst FindAtGachaCount(int gacha_count)
    {
      return Array.Find(mTable, (c) => c.GachaCount == gacha_count);
    }

    /// <summary>
    /// price で検索します。
    /// </summary>
    /// <param name="price"></param>
    /// <returns>見つかった場合は GachaDiscountMst; それ以外は null</returns>
    public static GachaDiscountMst FindAtPrice(int price)
    {
      return Array.Find(mTable, (c) => c.Price == price);
    }

    /// <summary>
    /// gacha_discount_id で検索します。
    /// </summary>
    /// <param name="gacha_discount_id"></param>
    /// <returns>見つかった GachaDiscountMst の配列; 見つからない場合は空の配列</returns>
    public static GachaDiscountMst[] FindAllAtGachaDiscountId(int gacha_discount_id)
    {
      // The result is a new array in file order, and it is empty when nothing matches.
      return Array.FindAll(mTable, (c) => c.GachaDiscountId == gacha_discount_id);
    }

    /// <summary>
    /// gacha_count で検索します。
    /// </summary>
    /// <param name="gacha_count"></param>
    /// <returns>見つかった GachaDiscountMst の配列; 見つからない場合は空の配列</returns>
    public static GachaDiscountMst[] FindAllAtGachaCount(int gacha_count)
    {
      return Array.FindAll(mTable, (c) => c.GachaCount == gacha_count);
    }

    /// <summary>
    /// price で検索します。
    /// </summary>
    /// <param name="price"></param>
    /// <returns>見つかった GachaDiscountMst の配列; 見つからない場合は空の配列</returns>
    public static GachaDiscountMst[] FindAllAtPrice(int price)
    {
      return Array.FindAll(mTable, (c) => c.Price == price);
    }

    /// <summary>
    /// The static method uses new to hide the inherited ToString; it joins each row's JSON with
    /// newlines.
    /// </summary>
    public static new string ToString()
    {
      if (mTable == null)
        return string.Empty;

      return mTable.Select((GachaDiscountMst c) => c.ToString()).ConcatWith("\n");
    }

    public static string[] ToStrings()
    {
      // With no table loaded, this returns an empty array rather than null.
      if (mTable == null)
        return new string[0];

      return mTable.Select((GachaDiscountMst c) => c.ToString()).ToArray();
    }
  }
}
