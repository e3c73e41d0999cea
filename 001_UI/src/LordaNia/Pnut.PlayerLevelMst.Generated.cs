/*
 * Defines one row of the player level master and the static table that loads and searches those
 * rows. The table fills a shared array from CSV the same way the other master tables do, and
 * lookups scan it in row order. The helpers at the end turn a player's level, or total experience,
 * into per-level values: the friend, cost and energy limits, the experience thresholds, and the
 * current level. Each helper returns 0 when no matching row is found. Exp works as a
 * total-experience threshold, because GetCurrentLevel compares it with a player's total
 * experience.
 */
using System;
using System.Linq;
using SydeRel;


// Begin your namespace region here
namespace LordaNia
{
	//
	// 解説：
	//
	// モデルクラス
	// プレイヤーレベルのデータを一行分保持する。
	//
	[Serializable]
	public sealed class PlayerLevelMst
	{
		// 値
		[UnityEngine.SerializeField] private int _level;
		/// <summary>
		/// GetCurrentLevel compares _exp with total experience, and GetNeedExp returns it. Rows
		/// must be in ascending Exp order for GetCurrentLevel to give a correct level.
		/// </summary>
		[UnityEngine.SerializeField] private int _exp;
		[UnityEngine.SerializeField] private int _costLimit;
		[UnityEngine.SerializeField] private int _energyLimit;
		[UnityEngine.SerializeField] private int _friendLimit;


		//
		// コンストラクタ（引数がないとjson→インスタンスができないので必ず必要）
		//
		public PlayerLevelMst(){}


		//
		// コンストラクタ
		//
		public PlayerLevelMst(int level, int exp, int cost_limit, int energy_limit, int friend_limit)
		{
			// 値を保持
			_level = level;
			_exp = exp;
			_costLimit = cost_limit;
			_energyLimit = energy_limit;
			_friendLimit = friend_limit;
		}


		//
		// プロパティ
		//
		public int Level			{get{return _level;}}
		public int Exp			{get{return _exp;}}
		public int CostLimit			{get{return _costLimit;}}
		public int EnergyLimit			{get{return _energyLimit;}}
		public int FriendLimit			{get{return _friendLimit;}}
		

		//
		// json文字列変換（json化させたいならMonobehaviorに書くこと。エディタでみるように）
		//
		public override string ToString()
		{
			// Returns pretty JSON of the fields, passed through the Unescape and ToShiftJis
			// extensions. PlayerLevelTable.ToString uses it for debug output.
			return CJSONDataManager.ToJson(this, CJSONDataManager.JsonType.Pretty).Unescape().ToShiftJis();
		}
	}



	/// <summary>
	/// プレイヤーレベルのテーブルデータを扱う
	/// </summary>
	public static class PlayerLevelTable
	{

		//============================
		// テーブルデータ
		//============================
		
		/// <summary>
		/// プレイヤーレベルのリスト
		/// </summary>
		private static PlayerLevelMst[] mTable = null;


		/// <summary>
		/// テーブルをセットする
		/// </summary>
		public static void SetTable(PlayerLevelMst[] table)
		{
			mTable = table;
		}
		

		/// <summary>
		/// csvデータから読み込む
		/// </summary>
		public static void LoadFromCsv(string csv)
		{
			// The row rule matches the other tables: the text must end with a newline. Each row
			// needs five columns in the order level, exp, cost limit, energy limit, friend limit.
			var lines = csv.Split('\n');
			var arraySize = lines.Length - 1;	// 最後の改行でデータが一つずれてるので、-1をする

			mTable = new PlayerLevelMst[arraySize];

			for (var i = 0; i < arraySize; i++) {
				var values = lines[i].Split(',');
				var level = values[0].ToInt();
				var exp = values[1].ToInt();
				var cost_limit = values[2].ToInt();
				var energy_limit = values[3].ToInt();
				var friend_limit = values[4].ToInt();

				mTable[i] = new PlayerLevelMst(level, exp, cost_limit, energy_limit, friend_limit);
			}
		}


		/// <summary>
		/// csvデータから読み込む
		/// </summary>
		public static void LoadFromTextAsset(UnityEngine.TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}


		/// <summary>
		/// 同ゲームバージョン用AssetBundleから読み込む
		/// </summary>
		public static void LoadFromAssetBundle(Action onCompleted = null)
		{
			// mTable changes only inside the callback, so reads made before onCompleted see the
			// previous table.
			Loader.LoadAsyncTextAsset("Master/player_level",
				(UnityEngine.TextAsset textAsset) =>
				{
					LoadFromTextAsset(textAsset);
					onCompleted.Call();
				});
		}


		/// <summary>
		/// Resources/Masterフォルダから読み込む
		/// </summary>
		public static void Load()
		{
			LoadFromCsv(ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>("Master/player_level").text);
		}


	   /// <summary>
		/// Resources/LocalData/Masterフォルダから読み込む
		/// </summary>
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			var textAsset = SydeRel.ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>("LocalData/Master/player_level");
			LoadFromCsv(textAsset.text);
			SydeRel.ActionExtensions.Call(onCompleted);
		}


		
		/// <summary>
		/// Itemsを取得
		/// </summary>
		public static PlayerLevelMst[] Items
		{
			get { return mTable; }
		}
		

		/// <summary>
		/// levelの値が一致する一つ目を取得
		/// </summary>
		public static PlayerLevelMst FindAtLevel(int level)
		{
			// Array.Find returns null when no row matches and throws if no table has been loaded.
			// Find(int) below runs the same search as this method.
			return Array.Find(mTable, c => c.Level == level);
		}

		/// <summary>
		/// expの値が一致する一つ目を取得
		/// </summary>
		public static PlayerLevelMst FindAtExp(int exp)
		{
			return Array.Find(mTable, c => c.Exp == exp);
		}

		/// <summary>
		/// cost_limitの値が一致する一つ目を取得
		/// </summary>
		public static PlayerLevelMst FindAtCostLimit(int cost_limit)
		{
			return Array.Find(mTable, c => c.CostLimit == cost_limit);
		}

		/// <summary>
		/// energy_limitの値が一致する一つ目を取得
		/// </summary>
		public static PlayerLevelMst FindAtEnergyLimit(int energy_limit)
		{
			return Array.Find(mTable, c => c.EnergyLimit == energy_limit);
		}

		/// <summary>
		/// friend_limitの値が一致する一つ目を取得
		/// </summary>
		public static PlayerLevelMst FindAtFriendLimit(int friend_limit)
		{
			return Array.Find(mTable, c => c.FriendLimit == friend_limit);
		}

		/// <summary>
		/// levelの値が一致するもの全て配列にして取得
		/// </summary>
		public static PlayerLevelMst[] FindAllAtLevel(int level)
		{
			return Array.FindAll(mTable, c => c.Level == level);
		}

		/// <summary>
		/// expの値が一致するもの全て配列にして取得
		/// </summary>
		public static PlayerLevelMst[] FindAllAtExp(int exp)
		{
			return Array.FindAll(mTable, c => c.Exp == exp);
		}

		/// <summary>
		/// cost_limitの値が一致するもの全て配列にして取得
		/// </summary>
		public static PlayerLevelMst[] FindAllAtCostLimit(int cost_limit)
		{
			return Array.FindAll(mTable, c => c.CostLimit == cost_limit);
		}

		/// <summary>
		/// energy_limitの値が一致するもの全て配列にして取得
		/// </summary>
		public static PlayerLevelMst[] FindAllAtEnergyLimit(int energy_limit)
		{
			return Array.FindAll(mTable, c => c.EnergyLimit == energy_limit);
		}

		/// <summary>
		/// friend_limitの値が一致するもの全て配列にして取得
		/// </summary>
		public static PlayerLevelMst[] FindAllAtFriendLimit(int friend_limit)
		{
			return Array.FindAll(mTable, c => c.FriendLimit == friend_limit);
		}

		/// <summary>
		/// level で一番目に一致するオブジェクトを返す
		/// </summary>
		public static PlayerLevelMst Find(int level)
		{
			var ret = Array.Find(mTable, c => c.Level == level);
			return ret;
		}

		/// <summary>
		/// level が存在するかどうかをtrue/falseで返す
		/// </summary>
		public static bool Any(int level)
		{
			return mTable.Any(c => c.Level == level);
		}


		
		/// <summary>
		/// string型に変換(デバッグ用)
		/// </summary>
		public static string ToString()
		{
			if (mTable == null) {
				return string.Empty;
			}
			
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}


		/// <summary>
		/// string型の配列に変換(デバッグ用)
		/// </summary>
		public static string[] ToStrings()
		{
			if (mTable == null) {
				return new string[]{};
			}
			
			return mTable.Select(c => c.ToString()).ToArray();
		}
		/// <summary>
		/// プレイヤーの現在のMeEのサイズを取得する
		/// </summary>
		public static int GetFriendLimit(PlayerData playerData)
		{
			return GetFriendLimit(playerData.level);
		}

		/// <summary>
		/// プレイヤーの現在のMeEのサイズを取得する
		/// </summary>
		public static int GetFriendLimit(uint level)
		{
			var mst = FindAtLevel((int)level);

			// A missing row gives 0 rather than null, so callers cannot tell an absent level from
			// a real limit of 0.
			return (mst != null) ? mst.FriendLimit : 0;
		}

		/// <summary>
		/// プレイヤーが次のレベルアップに何経験値必要か取得する
		/// </summary>
		public static int GetNeedExp(
			PlayerData playerData
		){
			return GetNeedExp(playerData.level);
		}
		/// <summary>
		/// プレイヤーが前のレベルアップに何経験値必要だったが取得する
		/// </summary>
		public static int GetPrevNeedExp(
			PlayerData playerData)
		{
			// This asks GetNeedExp for level - 1, which reads the row one above it, that is, the
			// current level's row. At level 5 it returns row 5's Exp, the threshold the player has
			// already passed.
			return GetNeedExp(playerData.level - 1);
		}

		/// <summary>
		/// プレイヤーが次のレベルアップに何経験値必要か取得する
		/// </summary>
		public static int GetNeedExp(
			uint level)
		{
			// Reads the next level's row. At level 5 it returns row 6's Exp. Comparing the int
			// Level with the uint level + 1 promotes both to long, so rows with negative levels
			// never match.
			var mst = Items.Find(c => c.Level == level + 1);
			// At the top level there is no next row, so the current row's Exp is used instead. If
			// the highest row is 99, level 99 returns row 99's Exp.
			if (mst == null) {
				// 取得出来なかった場合は、最大レベルで取得
				mst = Items.Find(c => c.Level == level);
			}

			// The result is 0 only when neither row exists, for example for a level that is not in
			// the table.
			return (mst != null) ? mst.Exp : 0;
		}

		/// <summary>
		/// プレイヤーの現在のCostの量を取得する
		/// </summary>
		public static int GetCostLimit(PlayerData playerData)
		{
			return GetCostLimit(playerData.level);
		}

		/// <summary>
		/// プレイヤーの現在のCostの量を取得する
		/// </summary>
		public static int GetCostLimit(uint level)
		{
			// The (int) cast is unchecked by default. A missing row gives a cost limit of 0.
			var mst = FindAtLevel((int)level);

			return (mst != null) ? mst.CostLimit : 0;
		}

		/// <summary>
		/// プレイヤーの現在のEnergyの量を取得する
		/// </summary>
		public static int GetEnergyLimit(PlayerData playerData)
		{
			return GetEnergyLimit(playerData.level);
		}

		/// <summary>
		/// プレイヤーの現在のEnergyの量を取得する
		/// </summary>
		public static int GetEnergyLimit(uint level)
		{
			var mst = FindAtLevel((int)level);

			return (mst != null) ? mst.EnergyLimit : 0;
		}
		/// <summary>
		/// level で一番目に一致するオブジェクトを返す
		/// </summary>
		public static PlayerLevelMst Find(uint level)
		{
			// Lets uint levels reach the int search through a cast.
			return Find((int)level);
		}
		

		/// <summary>
		/// 総経験値から現在のレベルを取得する
		/// </summary>
		public static int GetCurrentLevel(uint exp)
		{
			// Keeps rows whose Exp is at most exp and takes the last one in table order, so rows
			// must be sorted by ascending Exp. For example, with rows (level 1, Exp 0), (2, 100)
			// and (3, 250), exp 180 gives level 2 and exp 250 gives level 3.
			var mst = Items.FindLast(c => c.Exp <= exp);
			
			// The result is 0 when no row qualifies, for example when exp is below the first row's
			// threshold.
			return (mst != null) ? mst.Level : 0;
		}
	}


}
