/*
 * Holds the player address master as one shared static array and answers lookups against it. Every
 * loader ends in LoadFromCsv, which replaces the whole array, and SetTable swaps in a ready-made
 * array the same way. A load must therefore finish before any lookup runs. Each lookup scans the
 * rows in order, so when ids or names repeat, the first matching row wins.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using SydeRel;


namespace LordaNia
{
	/// <summary>
	/// 住所のテーブルデータを扱う
	/// </summary>
	public static class PlayerAddressTable
	{

		//============================
		// テーブルデータ
		//============================
		
		/// <summary>
		/// 都道府県のリスト
		/// </summary>
		private static PlayerAddressMst[] mTable = null;


		/// <summary>
		/// テーブルをセットする
		/// </summary>
		public static void SetTable(PlayerAddressMst[] table)
		{
			mTable = table;
		}
		

		/// <summary>
		/// csvデータから読み込む
		/// </summary>
		public static void LoadFromCsv(string csv)
		{
			// Rows are split on '\n' only. For example, the text "a\nb\n" gives three segments,
			// the last one empty, so two rows are built. The text must end with a newline;
			// otherwise the last real row is the one dropped.
			var lines = csv.Split('\n');
			var arraySize = lines.Length - 1;	// 最後の改行でデータが一つずれてるので、-1をする

			mTable = new PlayerAddressMst[arraySize];

			for (var i = 0; i < arraySize; i++) {
				// Each row needs at least two comma-separated columns, address id then name. A
				// shorter row throws IndexOutOfRangeException, which leaves mTable as the new
				// array with its later entries still null.
				var values = lines[i].Split(',');
				var addressId = values[0].ToInt();
				var name = values[1];

				mTable[i] = new PlayerAddressMst(addressId, name);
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
			// The table is replaced only when the async load calls back, so callers should wait
			// for onCompleted before reading Items.
			Loader.LoadAsyncTextAsset("Master/player_address",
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
			LoadFromCsv(ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>("Master/player_address").text);
		}


	   /// <summary>
		/// Resources/LocalData/Masterフォルダから読み込む
		/// </summary>
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			var textAsset = SydeRel.ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>("LocalData/Master/player_address");
			LoadFromCsv(textAsset.text);
			SydeRel.ActionExtensions.Call(onCompleted);
		}


		
		/// <summary>
		/// Itemsを取得
		/// </summary>
		public static PlayerAddressMst[] Items
		{
			get { return mTable; }
		}
		

		/// <summary>
		/// address_idの値が一致する一つ目を取得
		/// </summary>
		public static PlayerAddressMst FindAtAddressId(int address_id)
		{
			// Array.Find returns null when no row matches. It throws ArgumentNullException if no
			// table has been set or loaded yet.
			return Array.Find(mTable, c => c.AddressId == address_id);
		}

		/// <summary>
		/// nameの値が一致する一つ目を取得
		/// </summary>
		public static PlayerAddressMst FindAtName(string name)
		{
			return Array.Find(mTable, c => c.Name == name);
		}

		/// <summary>
		/// address_idの値が一致するもの全て配列にして取得
		/// </summary>
		public static PlayerAddressMst[] FindAllAtAddressId(int address_id)
		{
			return Array.FindAll(mTable, c => c.AddressId == address_id);
		}

		/// <summary>
		/// nameの値が一致するもの全て配列にして取得
		/// </summary>
		public static PlayerAddressMst[] FindAllAtName(string name)
		{
			return Array.FindAll(mTable, c => c.Name == name);
		}

		/// <summary>
		/// address_id で一番目に一致するオブジェクトを返す
		/// </summary>
		public static PlayerAddressMst Find(int address_id)
		{
			var ret = Array.Find(mTable, c => c.AddressId == address_id);
			return ret;
		}

		/// <summary>
		/// address_id が存在するかどうかをtrue/falseで返す
		/// </summary>
		public static bool Any(int address_id)
		{
			// Enumerable.Any also throws on a null table, so this cannot be used to test whether
			// loading has happened.
			return mTable.Any(c => c.AddressId == address_id);
		}


		
		/// <summary>
		/// string型に変換(デバッグ用)
		/// </summary>
		public static string ToString()
		{
			// Before any load, this returns an empty string instead of throwing.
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
	}


}
