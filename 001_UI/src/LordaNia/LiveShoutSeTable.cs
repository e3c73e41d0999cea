/*
 * Loads crowd-shout sound rows from CSV and chooses which row applies for a given support count.
 * LiveShoutSeMst holds one read-only row, including a sound name that its SEType property converts
 * through SoundManager on each read. LiveShoutSeTable keeps every row in a static array that each
 * load replaces. FindFromSupportCount, like the plain finders, scans the whole array and needs a
 * load or SetTable call first.
 */
using UnityEngine;
using System;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	[System.Serializable]
	public sealed class LiveShoutSeMst
	{

		[SerializeField]
		private Int32 _shoutId;
		[SerializeField]
		private Int32 _supportNumber;
		[SerializeField]
		private String _seName;
		[SerializeField]
		private Int32 _playStartTime;
		[SerializeField]
		private Int32 _playLimitTime;

		public LiveShoutSeMst() { }
		public LiveShoutSeMst(int shout_id, int support_number, string se_name, int play_start_time, int play_limit_time)
		{
			_shoutId = shout_id;
			_supportNumber = support_number;
			_seName = se_name;
			_playStartTime = play_start_time;
			_playLimitTime = play_limit_time;
		}

		public Int32 ShoutId { get { return _shoutId; } }
		public Int32 SupportNumber { get { return _supportNumber; } }
		public String SeName { get { return _seName; } }
		public Int32 PlayStartTime { get { return _playStartTime; } }
		public Int32 PlayLimitTime { get { return _playLimitTime; } }

		public override string ToString()
		{
			return this.ToJson(4).Unescape().ToShiftJis();
		}

		/// <summary>
		/// Converted on every access rather than stored, so it always reflects what StringToSEType
		/// returns for SeName.
		/// </summary>
		public Common.SEType SEType { get { return Common.SoundManager.StringToSEType(SeName); } }

	}

	public static class LiveShoutSeTable
	{
		private static LiveShoutSeMst[] mTable;

		public static void SetTable(LiveShoutSeMst[] table)
		{
			mTable = table;
		}
		public static void LoadFromCsv(string csv)
		{
			// Only rows ending in '\n' are parsed, because the piece after the last newline is
			// dropped. The columns are shout id, support number, sound name, play start time and
			// play limit time.
			var lines = csv.Split('\n');
			var len = lines.Length - 1;

			mTable = new LiveShoutSeMst[len];
			for (int i = 0; i < len; i++)
			{
				var cell = lines[i].Split(',');
				var shout_id = cell[0].ToInt();
				var support_number = cell[1].ToInt();
				// Kept as the raw cell text; it is neither trimmed nor converted here.
				var se_name = cell[2];
				var play_start_time = cell[3].ToInt();
				var play_limit_time = cell[4].ToInt();

				mTable[i] = new LiveShoutSeMst(shout_id, support_number, se_name, play_start_time, play_limit_time);
			}
		}
		public static void LoadFromTextAsset(UnityEngine.TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}
		public static void LoadFromAssetBundle(Action onCompleted = null)
		{
			// The array is replaced only when this callback runs. Until then the previous table
			// stays in place.
			Loader.LoadAsyncTextAsset("Master/live_shout_se", delegate (UnityEngine.TextAsset textAsset) {
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}
		public static void Load()
		{
			var path = "Master/live_shout_se";
			var textAsset = ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>(path);

			LoadFromCsv(textAsset.text);
		}
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			var path = "LocalData/Master/live_shout_se";
			var textAsset = ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>(path);

			LoadFromCsv(textAsset.text);
			onCompleted.Call();
		}

		public static LiveShoutSeMst[] Items { get { return mTable; } }

		public static LiveShoutSeMst FindAtShoutId(int shout_id)
		{
			return Array.Find(mTable, c => c.ShoutId == shout_id);
		}
		public static LiveShoutSeMst FindAtSupportNumber(int support_number)
		{
			return Array.Find(mTable, c => c.SupportNumber == support_number);
		}
		public static LiveShoutSeMst FindAtSeName(string se_name)
		{
			return Array.Find(mTable, c => c.SeName == se_name);
		}
		public static LiveShoutSeMst FindAtPlayStartTime(int play_start_time)
		{
			return Array.Find(mTable, c => c.PlayStartTime == play_start_time);
		}
		public static LiveShoutSeMst FindAtPlayLimitTime(int play_limit_time)
		{
			return Array.Find(mTable, c => c.PlayLimitTime == play_limit_time);
		}
		public static LiveShoutSeMst[] FindAllAtShoutId(int shout_id)
		{
			return Array.FindAll(mTable, c => c.ShoutId == shout_id);
		}
		public static LiveShoutSeMst[] FindAllAtSupportNumber(int support_number)
		{
			return Array.FindAll(mTable, c => c.SupportNumber == support_number);
		}
		public static LiveShoutSeMst[] FindAllAtSeName(string se_name)
		{
			return Array.FindAll(mTable, c => c.SeName == se_name);
		}
		public static LiveShoutSeMst[] FindAllAtPlayStartTime(int play_start_time)
		{
			return Array.FindAll(mTable, c => c.PlayStartTime == play_start_time);
		}
		public static LiveShoutSeMst[] FindAllAtPlayLimitTime(int play_limit_time)
		{
			return Array.FindAll(mTable, c => c.PlayLimitTime == play_limit_time);
		}

		/// <summary>
		/// Gives the same result as FindAtShoutId: the first row with that shout id, or null.
		/// </summary>
		public static LiveShoutSeMst Find(int shout_id)
		{
			var ret = Array.Find(mTable, c => c.ShoutId == shout_id);
			return ret;
		}
		public static bool Any(int shout_id)
		{
			// Enumerable.Any throws ArgumentNullException when no table has been loaded.
			return mTable.Any(c => c.ShoutId == shout_id);
		}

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

		//SupportCountから該当のmstを返す
		public static LiveShoutSeMst FindFromSupportCount(int supportCount) 
		{
			// Ends holding the row with the largest SupportNumber not above supportCount. With
			// rows at 0, 10 and 30, a count of 25 skips the 30 row and returns the 10 row; a count
			// of 30 returns the 30 row.
			LiveShoutSeMst ans = null;
			foreach (var data in mTable)
			{
				if (data.SupportNumber > supportCount)   //その歓声で、まだ最大値まで行ってない
					continue;

				if (ans == null || ans.SupportNumber < data.SupportNumber)  //ansが空か、supportNumberがansより大きい
					ans = data;
			}

			// Returns null when the table is empty or every row's SupportNumber exceeds
			// supportCount. When SupportNumbers are equal the earlier row stays, because the
			// replace test is strictly less-than.
			return ans;
		}
	}
}
