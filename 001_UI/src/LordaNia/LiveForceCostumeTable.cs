/*
 * Keeps the force-deck costume rows in one static array and answers lookups against it. A load
 * method or SetTable must run first. Each load parses CSV text into a new array that replaces the
 * old one, and every finder then scans that array in table order. FindHash matches a deck id and a
 * position type together, and GetDeckIDDataAll repeats that lookup to collect one row per
 * position.
 */
using UnityEngine;
using System;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	public static class LiveForceCostumeTable
	{
		/// <summary>
		/// Null until a load or SetTable call. Array.Find and Array.FindAll throw
		/// ArgumentNullException on a null array, so every finder fails before loading.
		/// </summary>
		private static LiveForceCostumeMst[] mTable;

		/// <summary>
		/// Stores the caller's array reference as the table, so later changes the caller makes to
		/// that array show up in lookups.
		/// </summary>
		public static void SetTable(LiveForceCostumeMst[] table)
		{
			mTable = table;
		}
		public static void LoadFromCsv(string csv)
		{
			// Every row must end with '\n', because the piece after the last newline is never
			// parsed. "a\nb\n" splits into three pieces, so len is 2; text without a final newline
			// loses its last row, and an empty string gives an empty table. The first line is read
			// as data, not skipped as a header.
			var lines = csv.Split('\n');
			var len = lines.Length - 1;

			mTable = new LiveForceCostumeMst[len];
			for (int i = 0; i < len; i++)
			{
				// Cells are split on every comma with no quoting, and a row with fewer than nine
				// cells throws at cell[8]. The order is deck id, position type name, then the
				// hair, top, bottom, shoe, headacc, faceacc and backacc costume ids.
				var cell = lines[i].Split(',');
				var force_deck_id = cell[0].ToInt();
				var position_type = EnumUtils.Parse<POSITION_TYPE>(cell[1]);
				var hair_costume_id = cell[2].ToInt();
				var top_costume_id = cell[3].ToInt();
				var bottom_costume_id = cell[4].ToInt();
				var shoe_costume_id = cell[5].ToInt();
				var headacc_costume_id = cell[6].ToInt();
				var faceacc_costume_id = cell[7].ToInt();
				var backacc_costume_id = cell[8].ToInt();

				mTable[i] = new LiveForceCostumeMst(force_deck_id, position_type, hair_costume_id, top_costume_id, bottom_costume_id, shoe_costume_id, headacc_costume_id, faceacc_costume_id, backacc_costume_id);
			}
		}
		public static void LoadFromTextAsset(UnityEngine.TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}
		public static void LoadFromAssetBundle(Action onCompleted = null)
		{
			// Asynchronous: the table keeps its old rows until this callback runs, so queries must
			// wait for onCompleted.
			Loader.LoadAsyncTextAsset("Master/live_force_costume", delegate (UnityEngine.TextAsset textAsset) {
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}
		public static void Load()
		{
			var path = "Master/live_force_costume";
			var textAsset = ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>(path);

			LoadFromCsv(textAsset.text);
		}
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			var path = "LocalData/Master/live_force_costume";
			var textAsset = ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>(path);

			LoadFromCsv(textAsset.text);
			onCompleted.Call();
		}

		public static LiveForceCostumeMst[] Items { get { return mTable; } }

		/// <summary>
		/// Like every FindAt method, returns the first row in table order whose field matches, or
		/// null if none does. Each FindAll variant returns all matches, or an empty array if there
		/// are none.
		/// </summary>
		public static LiveForceCostumeMst FindAtForceDeckId(int force_deck_id)
		{
			return Array.Find(mTable, c => c.ForceDeckId == force_deck_id);
		}
		public static LiveForceCostumeMst FindAtPositionType(POSITION_TYPE position_type)
		{
			return Array.Find(mTable, c => c.PositionType == position_type);
		}
		public static LiveForceCostumeMst FindAtHairCostumeId(int hair_costume_id)
		{
			return Array.Find(mTable, c => c.HairCostumeId == hair_costume_id);
		}
		public static LiveForceCostumeMst FindAtTopCostumeId(int top_costume_id)
		{
			return Array.Find(mTable, c => c.TopCostumeId == top_costume_id);
		}
		public static LiveForceCostumeMst FindAtBottomCostumeId(int bottom_costume_id)
		{
			return Array.Find(mTable, c => c.BottomCostumeId == bottom_costume_id);
		}
		public static LiveForceCostumeMst FindAtShoeCostumeId(int shoe_costume_id)
		{
			return Array.Find(mTable, c => c.ShoeCostumeId == shoe_costume_id);
		}
		public static LiveForceCostumeMst FindAtHeadaccCostumeId(int headacc_costume_id)
		{
			return Array.Find(mTable, c => c.HeadaccCostumeId == headacc_costume_id);
		}
		public static LiveForceCostumeMst FindAtFaceaccCostumeId(int faceacc_costume_id)
		{
			return Array.Find(mTable, c => c.FaceaccCostumeId == faceacc_costume_id);
		}
		public static LiveForceCostumeMst FindAtBackaccCostumeId(int backacc_costume_id)
		{
			return Array.Find(mTable, c => c.BackaccCostumeId == backacc_costume_id);
		}
		public static LiveForceCostumeMst[] FindAllAtForceDeckId(int force_deck_id)
		{
			return Array.FindAll(mTable, c => c.ForceDeckId == force_deck_id);
		}
		public static LiveForceCostumeMst[] FindAllAtPositionType(POSITION_TYPE position_type)
		{
			return Array.FindAll(mTable, c => c.PositionType == position_type);
		}
		public static LiveForceCostumeMst[] FindAllAtHairCostumeId(int hair_costume_id)
		{
			return Array.FindAll(mTable, c => c.HairCostumeId == hair_costume_id);
		}
		public static LiveForceCostumeMst[] FindAllAtTopCostumeId(int top_costume_id)
		{
			return Array.FindAll(mTable, c => c.TopCostumeId == top_costume_id);
		}
		public static LiveForceCostumeMst[] FindAllAtBottomCostumeId(int bottom_costume_id)
		{
			return Array.FindAll(mTable, c => c.BottomCostumeId == bottom_costume_id);
		}
		public static LiveForceCostumeMst[] FindAllAtShoeCostumeId(int shoe_costume_id)
		{
			return Array.FindAll(mTable, c => c.ShoeCostumeId == shoe_costume_id);
		}
		public static LiveForceCostumeMst[] FindAllAtHeadaccCostumeId(int headacc_costume_id)
		{
			return Array.FindAll(mTable, c => c.HeadaccCostumeId == headacc_costume_id);
		}
		public static LiveForceCostumeMst[] FindAllAtFaceaccCostumeId(int faceacc_costume_id)
		{
			return Array.FindAll(mTable, c => c.FaceaccCostumeId == faceacc_costume_id);
		}
		public static LiveForceCostumeMst[] FindAllAtBackaccCostumeId(int backacc_costume_id)
		{
			return Array.FindAll(mTable, c => c.BackaccCostumeId == backacc_costume_id);
		}

		/// <summary>
		/// If the CSV repeats a deck id and position pair, the earlier row wins; returns null when
		/// the pair is absent.
		/// </summary>
		public static LiveForceCostumeMst FindHash(int force_deck_id, POSITION_TYPE position_type)
		{
			return Array.Find(mTable, c => c.ForceDeckId == force_deck_id && c.PositionType == position_type);
		}

		/// <summary>
		/// Renders each row with its own ToString, one per line, and returns an empty string
		/// instead of throwing when nothing is loaded.
		/// </summary>
		public static string ToString()
		{
			if (mTable == null) return string.Empty;
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		public static string[] ToStrings()
		{
			if (mTable == null) return new string[0];
			return mTable.Select(c => c.ToString()).ToArray();
		}

		public static LiveForceCostumeMst[] GetDeckIDDataAll(int forceDeckId)
		{
			// Slot i holds the row for position type value i, from 0 to 3. A slot stays null when
			// the deck has no row for that position.
			var ans = new LiveForceCostumeMst[4];    //DeckIDのデータ4つ分

			for (int i = 0; i < 4; i++)
			{
				POSITION_TYPE type = (POSITION_TYPE)i;
				ans[i] = FindHash(forceDeckId, type);
			}

			return ans;
		}
	}
}
