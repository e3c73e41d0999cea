using SydeRel;
using System;
using System.Linq;
using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// 衣装テーブルクラス
	/// </summary>
	public static class CostumeTable
	{
		/// <summary>
		/// 衣装マスタ配列
		/// </summary>
		private static CostumeMst[] mTable;
		/// <summary>
		/// テーブル設定
		/// </summary>
		/// <param name="table">テーブル</param>
		public static void SetTable(CostumeMst[] table)
		{
			mTable = table;
		}
		/// <summary>
		/// CSVから読み込む
		/// </summary>
		/// <param name="csv">CSV文字列</param>
		public static void LoadFromCsv(string csv)
		{
			// Rows are split on '\n' only, so each row keeps any '\r' before it, and fields are
			// split on every comma, so no field (name or comment included) can hold a comma.
			string[] rows = csv.Split('\n');
			// The last element after the final '\n' is dropped, so the CSV is expected to end with
			// a newline; without one, the last data row is skipped. There is no header row, and
			// row 0 is data. An empty string gives an empty table.
			int rowCount = rows.Length - 1;
			// The whole table is replaced by a fresh array, and records from any earlier load are
			// not kept.
			mTable = new CostumeMst[rowCount];
			for (int i = 0; i < rowCount; ++i)
			{
				string[] cols = rows[i].Split(',');
				// Columns are read strictly by position in the order below (27 in all), so the CSV
				// column order must match exactly. A row with fewer columns throws
				// IndexOutOfRangeException partway through, leaving mTable partly filled with
				// nulls.
				int col = 0;
				int costumeId = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int sameCostumeId = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				string name = cols[col++];
				COSTUME_CATEGORY costumeCategory = EnumUtils.Parse<COSTUME_CATEGORY>(cols[col++]);
				COSTUME_TYPE costumeType = EnumUtils.Parse<COSTUME_TYPE>(cols[col++]);
				RARITY_TYPE rarityType = EnumUtils.Parse<RARITY_TYPE>(cols[col++]);
				int type1 = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int type2 = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int type3 = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int cost = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				ATTRIBUTE_TYPE attributeType = EnumUtils.Parse<ATTRIBUTE_TYPE>(cols[col++]);
				int appeal = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int burstSkillId = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int initBurstSkillLevel = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int accentSkillId = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int growthId = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int levelLimit = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int exp = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int enhancementPrice = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int sellingPrice = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int ownershipCharId = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int percent = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				string comment = cols[col++];
				int modelId = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int variations = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int number = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				int nameSortId = SydeRel.StringParseExtensions.ToInt(cols[col++]);
				// Argument order must match the CostumeMst constructor. Extra trailing columns are
				// ignored.
				mTable[i] = new CostumeMst(costumeId, sameCostumeId, name, costumeCategory, costumeType, rarityType, type1, type2, type3, cost, attributeType, appeal, burstSkillId, initBurstSkillLevel, accentSkillId, growthId, levelLimit, exp, enhancementPrice, sellingPrice, ownershipCharId, percent, comment, modelId, variations, number, nameSortId);
			}
		}

		/// <summary>
		/// TextAsset型から読み込む
		/// </summary>
		/// <param name="textAsset">テキストアセット</param>
		public static void LoadFromTextAsset(TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}

		/// <summary>
		/// アセットバンドルからロードする
		/// </summary>
		/// <param name="onCompleted">コールバック</param>
		public static void LoadFromAssetBundle(Action onCompleted = null)
		{
			// The table is swapped only when this callback runs, so until then lookups still see
			// the previous table, or null before the first load.
			Loader.LoadAsyncTextAsset("Master/costume", (textAsset) =>
			{
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}

		/// <summary>
		/// ローカルにあるものをロードする
		/// </summary>
		public static void Load()
		{
			string csv = ResourcesUtils.LoadWithLog<TextAsset>("Master/costume").text;
			LoadFromCsv(csv);
		}

		/// <summary>
		/// ローカルにあるダウンロード済みCSVから読み込む（アセットバンドルロードが出来ない時用）
		/// </summary>
		/// <param name="onCompleted">コールバック</param>
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			// This uses the same CSV format as Load, but from the local download folder, for when
			// the asset bundle cannot be loaded.
			string csv = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/costume").text;
			LoadFromCsv(csv);
			onCompleted.Call();
		}

		/// <summary>
		/// 全レコード
		/// </summary>
		/// <returns>テーブルの全レコード</returns>
		public static CostumeMst[] Items
		{
			get
			{
				// This returns the live array, not a copy, so edits made through it change the
				// shared table. It is null until one of the load methods or SetTable has run.
				return mTable;
			}
		}

		/// <summary>
		///聹嫴ID検索
		/// </summary>
		/// <param name="costume_id">聹嫴ID</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtCostumeId(int costume_id)
		{
			// Array.Find returns the first match in CSV order, or null when nothing matches. It
			// throws ArgumentNullException if no table is loaded yet. The single-record Find
			// methods below all follow this rule.
			return Array.Find(mTable, c => c.CostumeId == costume_id);
		}

		/// <summary>
		///同じ衣装のベース入手ID検索
		/// </summary>
		/// <param name="same_costume_id">同じ衣装のベース入手ID</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtSameCostumeId(int same_costume_id)
		{
			return Array.Find(mTable, c => c.SameCostumeId == same_costume_id);
		}

		/// <summary>
		///衣装名検索
		/// </summary>
		/// <param name="name">衣装名</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtName(string name)
		{
			return Array.Find(mTable, c => c.Name == name);
		}

		/// <summary>
		///衣装種別検索
		/// </summary>
		/// <param name="costume_category">衣装種別</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtCostumeCategory(COSTUME_CATEGORY costume_category)
		{
			return Array.Find(mTable, c => c.CostumeCategory == costume_category);
		}

		/// <summary>
		///衣装部位タイプ検索
		/// </summary>
		/// <param name="costume_type">衣装部位タイプ</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtCostumeType(COSTUME_TYPE costume_type)
		{
			return Array.Find(mTable, c => c.CostumeType == costume_type);
		}

		/// <summary>
		///レア度検索
		/// </summary>
		/// <param name="rarity_type">レア度</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtRarityType(RARITY_TYPE rarity_type)
		{
			return Array.Find(mTable, c => c.RarityType == rarity_type);
		}

		/// <summary>
		///衣装属性1検索
		/// </summary>
		/// <param name="type1">衣装属性1</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtType1(int type1)
		{
			return Array.Find(mTable, c => c.Type1 == type1);
		}

		/// <summary>
		///衣装属性2検索
		/// </summary>
		/// <param name="type2">衣装属性2</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtType2(int type2)
		{
			return Array.Find(mTable, c => c.Type2 == type2);
		}

		/// <summary>
		///衣装属性3検索
		/// </summary>
		/// <param name="type3">衣装属性3</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtType3(int type3)
		{
			return Array.Find(mTable, c => c.Type3 == type3);
		}

		/// <summary>
		///コスト検索
		/// </summary>
		/// <param name="cost">コスト</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtCost(int cost)
		{
			return Array.Find(mTable, c => c.Cost == cost);
		}

		/// <summary>
		///属性検索
		/// </summary>
		/// <param name="attribute_type">属性</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtAttributeType(ATTRIBUTE_TYPE attribute_type)
		{
			return Array.Find(mTable, c => c.AttributeType == attribute_type);
		}

		/// <summary>
		///アピール検索
		/// </summary>
		/// <param name="appeal">アピール</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtAppeal(int appeal)
		{
			return Array.Find(mTable, c => c.Appeal == appeal);
		}

		/// <summary>
		///バーストスキル聹IID検索
		/// </summary>
		/// <param name="burst_skill_id">バーストスキル聹IID</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtBurstSkillId(int burst_skill_id)
		{
			return Array.Find(mTable, c => c.BurstSkillId == burst_skill_id);
		}

		/// <summary>
		///バーストの初期レベル検索
		/// </summary>
		/// <param name="init_burst_skill_level">バーストの初期レベル</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtInitBurstSkillLevel(int init_burst_skill_level)
		{
			return Array.Find(mTable, c => c.InitBurstSkillLevel == init_burst_skill_level);
		}

		/// <summary>
		///アクセントスキル聹ID検索
		/// </summary>
		/// <param name="accent_skill_id">アクセントスキル聹ID</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtAccentSkillId(int accent_skill_id)
		{
			return Array.Find(mTable, c => c.AccentSkillId == accent_skill_id);
		}

		/// <summary>
		///成長聹ID検索
		/// </summary>
		/// <param name="growth_id">成長聹ID</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtGrowthId(int growth_id)
		{
			return Array.Find(mTable, c => c.GrowthId == growth_id);
		}

		/// <summary>
		///レベル上限検索
		/// </summary>
		/// <param name="level_limit">レベル上限</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtLevelLimit(int level_limit)
		{
			return Array.Find(mTable, c => c.LevelLimit == level_limit);
		}

		/// <summary>
		///経験値検索
		/// </summary>
		/// <param name="exp">経験値</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtExp(int exp)
		{
			return Array.Find(mTable, c => c.Exp == exp);
		}

		/// <summary>
		///強化費検索
		/// </summary>
		/// <param name="enhancement_price">強化費</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtEnhancementPrice(int enhancement_price)
		{
			return Array.Find(mTable, c => c.EnhancementPrice == enhancement_price);
		}

		/// <summary>
		///売却額検索
		/// </summary>
		/// <param name="selling_price">売却額</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtSellingPrice(int selling_price)
		{
			return Array.Find(mTable, c => c.SellingPrice == selling_price);
		}

		/// <summary>
		///所有キャラクター聹ID検索
		/// </summary>
		/// <param name="ownership_char_id">所有キャラクター聹ID</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtOwnershipCharId(int ownership_char_id)
		{
			return Array.Find(mTable, c => c.OwnershipCharId == ownership_char_id);
		}

		/// <summary>
		///補正値[1/100％]
		/// </summary>
		/// <param name="percent">補正値[1/100％]</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtPercent(int percent)
		{
			return Array.Find(mTable, c => c.Percent == percent);
		}

		/// <summary>
		///コメント
		/// </summary>
		/// <param name="comment">コメント</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtComment(string comment)
		{
			return Array.Find(mTable, c => c.Comment == comment);
		}

		/// <summary>
		///モデル聹ID検索
		/// </summary>
		/// <param name="model_id">モデル聹ID</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtModelId(int model_id)
		{
			return Array.Find(mTable, c => c.ModelId == model_id);
		}

		/// <summary>
		///カラーバリエーション検索
		/// </summary>
		/// <param name="variations">カラーバリエーション</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtVariations(int variations)
		{
			return Array.Find(mTable, c => c.Variations == variations);
		}

		/// <summary>
		///No.検索
		/// </summary>
		/// <param name="number">No.</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtNumber(int number)
		{
			return Array.Find(mTable, c => c.Number == number);
		}

		/// <summary>
		///名前ソートID検索
		/// </summary>
		/// <param name="name_sort_id">名前ソートID</param>
		/// <returns>レコード</returns>
		public static CostumeMst FindAtNameSortId(int name_sort_id)
		{
			return Array.Find(mTable, c => c.NameSortId == name_sort_id);
		}

		/// <summary>
		///聹嫴ID検索
		/// </summary>
		/// <param name="costume_id">聹嫴ID</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtCostumeId(int costume_id)
		{
			// Array.FindAll returns an empty array, never null, when nothing matches. The FindAll
			// methods below behave the same way.
			return Array.FindAll(mTable, c => c.CostumeId == costume_id);
		}

		/// <summary>
		///同じ衣装のベース入手ID検索
		/// </summary>
		/// <param name="same_costume_id">同じ衣装のベース入手ID</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtSameCostumeId(int same_costume_id)
		{
			return Array.FindAll(mTable, c => c.SameCostumeId == same_costume_id);
		}

		/// <summary>
		///衣装名検索
		/// </summary>
		/// <param name="name">衣装名</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtName(string name)
		{
			return Array.FindAll(mTable, c => c.Name == name);
		}

		/// <summary>
		///衣装種別検索
		/// </summary>
		/// <param name="costume_category">衣装種別</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtCostumeCategory(COSTUME_CATEGORY costume_category)
		{
			return Array.FindAll(mTable, c => c.CostumeCategory == costume_category);
		}

		/// <summary>
		///衣装部位タイプ検索
		/// </summary>
		/// <param name="costume_type">衣装部位タイプ</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtCostumeType(COSTUME_TYPE costume_type)
		{
			return Array.FindAll(mTable, c => c.CostumeType == costume_type);
		}

		/// <summary>
		///レア度検索
		/// </summary>
		/// <param name="rarity_type">レア度</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtRarityType(RARITY_TYPE rarity_type)
		{
			return Array.FindAll(mTable, c => c.RarityType == rarity_type);
		}

		/// <summary>
		///衣装属性1検索
		/// </summary>
		/// <param name="type1">衣装属性1</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtType1(int type1)
		{
			return Array.FindAll(mTable, c => c.Type1 == type1);
		}

		/// <summary>
		///衣装属性2検索
		/// </summary>
		/// <param name="type2">衣装属性2</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtType2(int type2)
		{
			return Array.FindAll(mTable, c => c.Type2 == type2);
		}

		/// <summary>
		///衣装属性3検索
		/// </summary>
		/// <param name="type3">衣装属性3</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtType3(int type3)
		{
			return Array.FindAll(mTable, c => c.Type3 == type3);
		}

		/// <summary>
		///コスト検索
		/// </summary>
		/// <param name="cost">コスト</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtCost(int cost)
		{
			return Array.FindAll(mTable, c => c.Cost == cost);
		}

		/// <summary>
		///属性検索
		/// </summary>
		/// <param name="attribute_type">属性</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtAttributeType(ATTRIBUTE_TYPE attribute_type)
		{
			return Array.FindAll(mTable, c => c.AttributeType == attribute_type);
		}

		/// <summary>
		///アピール検索
		/// </summary>
		/// <param name="appeal">アピール</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtAppeal(int appeal)
		{
			return Array.FindAll(mTable, c => c.Appeal == appeal);
		}

		/// <summary>
		///バーストスキル聹IID検索
		/// </summary>
		/// <param name="burst_skill_id">バーストスキル聹IID</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtBurstSkillId(int burst_skill_id)
		{
			return Array.FindAll(mTable, c => c.BurstSkillId == burst_skill_id);
		}

		/// <summary>
		///バーストの初期レベル検索
		/// </summary>
		/// <param name="init_burst_skill_level">バーストの初期レベル</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtInitBurstSkillLevel(int init_burst_skill_level)
		{
			return Array.FindAll(mTable, c => c.InitBurstSkillLevel == init_burst_skill_level);
		}

		/// <summary>
		///アクセントスキル聹ID検索
		/// </summary>
		/// <param name="accent_skill_id">アクセントスキル聹ID</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtAccentSkillId(int accent_skill_id)
		{
			return Array.FindAll(mTable, c => c.AccentSkillId == accent_skill_id);
		}

		/// <summary>
		///成長聹ID検索
		/// </summary>
		/// <param name="growth_id">成長聹ID</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtGrowthId(int growth_id)
		{
			return Array.FindAll(mTable, c => c.GrowthId == growth_id);
		}

		/// <summary>
		///レベル上限検索
		/// </summary>
		/// <param name="level_limit">レベル上限</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtLevelLimit(int level_limit)
		{
			return Array.FindAll(mTable, c => c.LevelLimit == level_limit);
		}

		/// <summary>
		///経験値検索
		/// </summary>
		/// <param name="exp">経験値</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtExp(int exp)
		{
			return Array.FindAll(mTable, c => c.Exp == exp);
		}

		/// <summary>
		///強化費検索
		/// </summary>
		/// <param name="enhancement_price">強化費</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtEnhancementPrice(int enhancement_price)
		{
			return Array.FindAll(mTable, c => c.EnhancementPrice == enhancement_price);
		}

		/// <summary>
		///売却額検索
		/// </summary>
		/// <param name="selling_price">売却額</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtSellingPrice(int selling_price)
		{
			return Array.FindAll(mTable, c => c.SellingPrice == selling_price);
		}

		/// <summary>
		///所有キャラクター聹ID検索
		/// </summary>
		/// <param name="ownership_char_id">所有キャラクター聹ID</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtOwnershipCharId(int ownership_char_id)
		{
			return Array.FindAll(mTable, c => c.OwnershipCharId == ownership_char_id);
		}

		/// <summary>
		///補正値[1/100％]
		/// </summary>
		/// <param name="percent">補正値[1/100％]</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtPercent(int percent)
		{
			return Array.FindAll(mTable, c => c.Percent == percent);
		}

		/// <summary>
		///コメント
		/// </summary>
		/// <param name="comment">コメント</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtComment(string comment)
		{
			return Array.FindAll(mTable, c => c.Comment == comment);
		}

		/// <summary>
		///モデル聹ID検索
		/// </summary>
		/// <param name="model_id">モデル聹ID</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtModelId(int model_id)
		{
			return Array.FindAll(mTable, c => c.ModelId == model_id);
		}

		/// <summary>
		///カラーバリエーション検索
		/// </summary>
		/// <param name="variations">カラーバリエーション</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtVariations(int variations)
		{
			return Array.FindAll(mTable, c => c.Variations == variations);
		}

		/// <summary>
		///No.検索
		/// </summary>
		/// <param name="number">No.</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtNumber(int number)
		{
			return Array.FindAll(mTable, c => c.Number == number);
		}

		/// <summary>
		///名前ソートID検索
		/// </summary>
		/// <param name="name_sort_id">名前ソートID</param>
		/// <returns>検索にヒットした全レコード</returns>
		public static CostumeMst[] FindAllAtNameSortId(int name_sort_id)
		{
			return Array.FindAll(mTable, c => c.NameSortId == name_sort_id);
		}

		/// <summary>
		/// レコードをプライマリーキーで検索
		/// </summary>
		/// <param name="costume_id">聹嫴ID</param>
		/// <returns>レコード</returns>
		public static CostumeMst Find(int costume_id)
		{
			// The primary-key lookup does not enforce uniqueness. With duplicate ids, the earliest
			// row wins.
			CostumeMst m = Array.Find(mTable, c => c.CostumeId == costume_id);
			return m;
		}

		/// <summary>
		/// 指定IDのレコードが存在するか
		/// </summary>
		/// <param name="costume_id">衣装ID</param>
		/// <returns>存在すればtrue</returns>
		public static bool Any(int costume_id)
		{
			// This throws ArgumentNullException rather than returning false when no table is
			// loaded.
			return mTable.Any(c => c.CostumeId == costume_id);
		}

		/// <summary>
		/// CSV文字列変換
		/// </summary>
		/// <returns>CSV化文字列</returns>
		public new static string ToString()
		{
			// `new static` hides object.ToString for this type name. A table that was never loaded
			// gives an empty string rather than throwing.
			if (mTable == null) return string.Empty;
			// Each record's own ToString form is joined with "\n", so the output is one record per
			// line.
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		/// <summary>
		/// ToStringの配列版
		/// </summary>
		/// <returns>CSV化文字列配列</returns>
		public static string[] ToStrings()
		{
			if (mTable == null) return new string[0];
			return mTable.Select(c => c.ToString()).ToArray();
		}

		/// <summary>
		/// きせかえ管理シート 「きせかえ（GameventCostume）」 R列《きせかえ一覧》で使用
		/// 管理シートから出力したきせかえ用CSVの中の最小聹嫴IDを返す
		/// </summary>
		/// <returns>きせかえ用CSVの中の最小きせかえID</returns>
		public static int GetMinCostumeId()
		{
			// This throws InvalidOperationException on an empty table and ArgumentNullException
			// before any load.
			return Items.Min(c => c.CostumeId);
		}

		/// <summary>
		/// きせかえ管理シート 「きせかえ（GameventCostume）」 R列《きせかえ一覧》で使用
		/// 管理シートから出力したきせかえ用CSVの中の最大聹嫴IDを返す
		/// </summary>
		/// <returns>きせかえ用CSVの中の最大きせかえID</returns>
		public static int GetMaxCostumeId()
		{
			return Items.Max(c => c.CostumeId);
		}

		/// <summary>
		/// きせかえ管理シート 「きせかえ（GameventCostume）」 R列《きせかえ一覧》で使用
		/// 管理シートから出力したきせかえ用CSVのIDの範囲で、ランダムなきせかえIDを返す
		/// </summary>
		/// <returns>乱数アルゴリズムで決定したきせかえID</returns>
		public static int GetRandomCostumeId()
		{
			// The upper bound is passed as max + 1, so the maximum id can be drawn if the bound is
			// exclusive. Every integer between min and max is a candidate, so with gaps in the ids
			// the result may match no record.
			return RandomUtils.Range(GetMinCostumeId(), GetMaxCostumeId() + 1);
		}

		/// <summary>
		/// 指定した聹嫴IDと衣装の強化鳴禘ら換算した値を返す
		/// </summary>
		/// <param name="costumeId">聹嫴ID</param>
		/// <param name="level">強化鳴禘</param>
		/// <returns>指定した聹嫴IDの衣装の強化鳴禘らのアピール値の合計</returns>
		public static int GetAppealFromLevel(int costumeId, int level)
		{
			// An id that is not found yields null. The overload below treats that as an appeal of
			// 0 instead of throwing.
			var costumeMst = Items.Find(c => c.CostumeId == costumeId);

			return GetAppealFromLevel(costumeMst, level);
		}

		/// <summary>
		/// 指定した衣装マスタと衣装の強化鳴禘ら換算した値を返す
		/// </summary>
		/// <param name="costumeMst">衣装マスタ</param>
		/// <param name="level">強化鳴禘</param>
		/// <returns>指定した聹嫴IDの衣装の強化鳴禘らのアピール値の合計</returns>
		public static int GetAppealFromLevel(CostumeMst costumeMst, int level)
		{
			// A null master gives 0 base appeal, and GetAddAppeal also returns 0 for null, so an
			// unknown costume totals 0.
			var baseAppeal = costumeMst != null ? costumeMst.Appeal : 0;
			return GetAddAppeal(costumeMst, level) + baseAppeal;
		}

		/// <summary>
		/// 指定した衣装マスタと衣装の強化鳴禘ら増減アピール値のみを換算した値を返す
		/// </summary>
		/// <param name="costumeMst">衣装マスタ</param>
		/// <param name="costumeLevel">強化鳴禘</param>
		/// <returns>増減アピール値</returns>
		public static int GetAddAppeal(CostumeMst costumeMst, int costumeLevel)
		{
			if (costumeMst == null) return 0;

			var growthId = costumeMst.GrowthId;
			// A GrowthId of 0 means there is no per-level growth table. The growth then comes from
			// a template chosen by rarity and cost, and grows linearly with level.
			if (growthId == 0)
			{
				var rarityType = costumeMst.RarityType;
				var cost = costumeMst.Cost;
				var costumeGrowthTemplateMst = CostumeGrowthTemplateTable.Items.Find(c => c.RarityType == rarityType && c.Cost == cost);
				// Level 1 adds nothing. For example, level 5 with AddAppeal 3 gives (5 - 1) * 3 =
				// 12. A level below 1 gives a negative amount, and a missing template gives 0.
				return costumeGrowthTemplateMst != null ? (costumeLevel - 1) * costumeGrowthTemplateMst.AddAppeal : 0;
			}

			// This needs an exact match on both growth id and level. A level that has no row
			// contributes 0 rather than the nearest level's value.
			var costumeGrowthMst = CostumeGrowthTable.Items.Find(c => c.GrowthId == growthId && c.CostumeLevel == costumeLevel);

			return costumeGrowthMst != null ? costumeGrowthMst.AddAppeal : 0;
		}
	}
}
