/*
 * Stores the rows of the burst skill master as BurstSkillMst records in the static array behind
 * BurstSkillTable, which all lookups read. SetTable installs an array directly, and each loader
 * ends in LoadFromCsv, which replaces it. The finders need one of these to have run first. A
 * record parses its '/'-separated effect ids and builds its description from the LiveEffectTable
 * record of the first id at a given level.
 */
using System;
using System.Linq;
using UnityEngine.Assertions;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// burst_skill.csvのデータ構造に対応した構造体
	/// </summary>
	[Serializable]
	public sealed class BurstSkillMst
	{
		[SerializeField]
		private int _skillId;

		[SerializeField]
		private string _name;

		[SerializeField]
		private string _desc;

		[SerializeField]
		private string _effectStartDesc;

		/// <summary>
		/// Effect ids as one string separated by '/', for example "201/202", parsed by
		/// GetEffectIdList and GetSkillDiscription.
		/// </summary>
		[SerializeField]
		private string _effectIds;

		[SerializeField]
		private int _maxLevel;

		/// <summary>
		/// Kept as the int read from its column; nothing here converts it to a bool.
		/// </summary>
		[SerializeField]
		private int _isRestart;

		public BurstSkillMst() { }

		/// <summary>
		/// Called by BurstSkillTable.LoadFromCsv with the seven columns in file order; values are
		/// stored without checks.
		/// </summary>
		public BurstSkillMst( int skill_id, string name, string desc, string effect_start_desc, string effect_ids, int max_level, int is_restart )
		{
			_skillId = skill_id;
			_name = name;
			_desc = desc;
			_effectStartDesc = effect_start_desc;
			_effectIds = effect_ids;
			_maxLevel = max_level;
			_isRestart = is_restart;
		}

		public int SkillId { get { return _skillId; } }

		public string Name { get { return _name; } }

		public string Desc { get { return _desc; } }

		public string EffectStartDesc { get { return _effectStartDesc; } }

		public string EffectIds { get { return _effectIds; } }

		public int MaxLevel { get { return _maxLevel; } }

		public int IsRestart { get { return _isRestart; } }

		/// <summary>
		/// JSON文字列に変換
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// This per-record text is what BurstSkillTable.ToString and ToStrings gather, one
			// entry per row.
			return CJSONDataManager.ToJson( this, 4 ).Unescape().ToShiftJis();
		}

		/// <summary>
		/// エフェクトIDの配列を取得します
		/// </summary>
		/// <returns></returns>
		public int[] GetEffectIdList()
		{
			// Empty entries are dropped, so "201//202/" gives 201 and 202, and an empty string
			// gives an empty array.
			var idStrList = EffectIds.Split( '/', StringSplitOptions.RemoveEmptyEntries );
			var idIntList = new int[idStrList.Length];

			for ( int i = 0; i < idStrList.Length; i++ )
			{
				// Entries convert in order, so index i matches the i-th non-empty entry.
				idIntList[i] = idStrList[i].ToInt();
			}

			return idIntList;
		}

		/// <summary>
		/// バーストスキルの説明文を返す
		/// 現在の仕様では、バーストの説明文は効果Id配列の0番目だけを使って決定される
		/// </summary>
		/// <param name="level"></param>
		/// <returns></returns>
		public string GetSkillDiscription( int level )
		{

			// Only index 0 is used below, so EffectIds must contain a non-empty entry, or reading
			// effectIds[0] throws IndexOutOfRangeException.
			int[] effectIds = EffectIds.Split( "/", System.StringSplitOptions.RemoveEmptyEntries )
				.Select( c => c.ToInt() )
				.ToArray();

			// The first effect's record at this level supplies the values substituted into Desc.
			var effectMst = LiveEffectTable.FindHash( effectIds[0], level );

			// A missing effect record yields an empty description.
			if ( effectMst == null )
			{
				return string.Empty;
			}

			// The level given here is also the one used for the lookup, so the record search and
			// the replacement both see the caller's level.
			return LiveEffectTable.ReplaceDesc( effectMst, 1, Desc, level );
		}
	}

	/// <summary>
	/// burst_skill.csvデータ
	/// </summary>
	public static class BurstSkillTable
	{
		/// <summary>
		/// Shared by all static members. It stays null until SetTable or a loader runs, and each
		/// CSV load replaces it with a new array.
		/// </summary>
		private static BurstSkillMst[] mTable;

		public static void SetTable( BurstSkillMst[] table )
		{
			// Stores the caller's array reference, so later edits to it show up in every lookup.
			mTable = table;
		}
		/// <summary>
		/// CSVテキストからデータベースを作成
		/// </summary>
		/// <param name="csv"></param>
		public static void LoadFromCsv( string csv )
		{
			// Split on '\n' only, and the last segment is dropped. "x\ny\n" loads two rows, while
			// "x\ny" loads only x, and the first row counts as data.
			var rows = csv.Split( '\n' );
			var len = rows.Length - 1;

			mTable = new BurstSkillMst[len];
			for ( var i = 0; i < len; ++i )
			{
				// Needs at least 7 comma-separated columns. There is no quoting, so name and
				// description columns must not contain commas.
				var cols = rows[i].Split( ',' );
				var skill_id = cols[0].ToInt();
				var name = cols[1];
				var desc = cols[2];
				var effect_start_desc = cols[3];
				var effect_ids = cols[4];
				var max_level = cols[5].ToInt();
				var is_restart = cols[6].ToInt();
				// Rows keep file order, which decides which row the single-result finders return
				// when several match.
				mTable[i] = new BurstSkillMst( skill_id, name, desc, effect_start_desc, effect_ids, max_level, is_restart );
			}
		}

		/// <summary>
		/// TextAssetからデータベースを作成
		/// </summary>
		/// <param name="textAsset"></param>
		public static void LoadFromTextAsset( TextAsset textAsset )
		{
			LoadFromCsv( textAsset.text );
		}

		/// <summary>
		/// Csvを読み込んでデータベースを作成
		/// </summary>
		public static void LoadFromAssetBundle( System.Action onCompleted = null )
		{
			// Asynchronous: the table is swapped only inside this callback, and onCompleted fires
			// after that, so queries must wait for it.
			Loader.LoadAsyncTextAsset( "Master/burst_skill", ( textAsset ) =>
			{
				LoadFromTextAsset( textAsset );

				onCompleted.Call();
			} );
		}

		/// <summary>
		/// テキストを読み込んでデータベースを作成
		/// </summary>
		public static void Load()
		{
			// Synchronous load from Resources with no callback.
			LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "Master/burst_skill" ).text );
		}

		/// <summary>
		/// ローカルデータからテーブルをセットアップ
		/// </summary>
		public static void LoadFromLocalData( System.Action onCompleted = null )
		{
			// Same parsing from a different Resources path, with onCompleted called within this
			// same call.
			LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "LocalData/Master/burst_skill" ).text );
			onCompleted.Call();
		}

		/// <summary>
		/// テーブル
		/// </summary>
		public static BurstSkillMst[] Items { get { return mTable; } }

		/// <summary>
		/// skill_id列で検索を行う
		/// </summary>
		/// <param name="skill_id"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static BurstSkillMst FindAtSkillId( int skill_id )
		{
			// Array.Find returns the first match in row order, or null. With no table loaded it
			// throws ArgumentNullException, as do all the finders below.
			return Array.Find( mTable, c => c.SkillId == skill_id );
		}

		/// <summary>
		/// name列で検索を行う
		/// </summary>
		/// <param name="name"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static BurstSkillMst FindAtName( string name )
		{
			return Array.Find( mTable, c => c.Name == name );
		}

		/// <summary>
		/// desc列で検索を行う
		/// </summary>
		/// <param name="desc"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static BurstSkillMst FindAtDesc( string desc )
		{
			return Array.Find( mTable, c => c.Desc == desc );
		}

		/// <summary>
		/// effect_start_desc列で検索を行う
		/// </summary>
		/// <param name="effect_start_desc"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static BurstSkillMst FindAtEffectStartDesc( string effect_start_desc )
		{
			return Array.Find( mTable, c => c.EffectStartDesc == effect_start_desc );
		}

		/// <summary>
		/// effect_ids列で検索を行う
		/// </summary>
		/// <param name="effect_ids"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static BurstSkillMst FindAtEffectIds( string effect_ids )
		{
			return Array.Find( mTable, c => c.EffectIds == effect_ids );
		}

		/// <summary>
		/// max_level列で検索を行う
		/// </summary>
		/// <param name="max_level"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static BurstSkillMst FindAtMaxLevel( int max_level )
		{
			return Array.Find( mTable, c => c.MaxLevel == max_level );
		}

		/// <summary>
		/// is_restart列で検索を行う
		/// </summary>
		/// <param name="is_restart"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static BurstSkillMst FindAtIsRestart( int is_restart )
		{
			return Array.Find( mTable, c => c.IsRestart == is_restart );
		}

		/// <summary>
		/// skill_id列で検索を行う
		/// </summary>
		/// <param name="skill_id"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static BurstSkillMst[] FindAllAtSkillId( int skill_id )
		{
			// Array.FindAll returns a new array of every match in row order, empty when none
			// match.
			return Array.FindAll( mTable, c => c.SkillId == skill_id );
		}

		/// <summary>
		/// name列で検索を行う
		/// </summary>
		/// <param name="name"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static BurstSkillMst[] FindAllAtName( string name )
		{
			return Array.FindAll( mTable, c => c.Name == name );
		}

		/// <summary>
		/// desc列で検索を行う
		/// </summary>
		/// <param name="desc"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static BurstSkillMst[] FindAllAtDesc( string desc )
		{
			return Array.FindAll( mTable, c => c.Desc == desc );
		}

		/// <summary>
		/// effect_start_desc列で検索を行う
		/// </summary>
		/// <param name="effect_start_desc"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static BurstSkillMst[] FindAllAtEffectStartDesc( string effect_start_desc )
		{
			return Array.FindAll( mTable, c => c.EffectStartDesc == effect_start_desc );
		}

		/// <summary>
		/// effect_ids列で検索を行う
		/// </summary>
		/// <param name="effect_ids"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static BurstSkillMst[] FindAllAtEffectIds( string effect_ids )
		{
			return Array.FindAll( mTable, c => c.EffectIds == effect_ids );
		}

		/// <summary>
		/// max_level列で検索を行う
		/// </summary>
		/// <param name="max_level"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static BurstSkillMst[] FindAllAtMaxLevel( int max_level )
		{
			return Array.FindAll( mTable, c => c.MaxLevel == max_level );
		}

		/// <summary>
		/// is_restart列で検索を行う
		/// </summary>
		/// <param name="is_restart"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static BurstSkillMst[] FindAllAtIsRestart( int is_restart )
		{
			return Array.FindAll( mTable, c => c.IsRestart == is_restart );
		}

		public static BurstSkillMst Find( int skill_id )
		{
			// Same search as FindAtSkillId.
			var r = Array.Find( mTable, c => c.SkillId == skill_id );
			return r;
		}

		public static bool Any( int skill_id )
		{
			// Stops at the first row with this id and throws ArgumentNullException when no table
			// is loaded.
			return mTable.Any( c => c.SkillId == skill_id );
		}

		public static new string ToString()
		{
			// Unlike the lookups, both dump methods tolerate an unloaded table.
			if ( mTable == null )
			{
				return string.Empty;
			}

			return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
		}

		public static string[] ToStrings()
		{
			if ( mTable == null )
			{
				// Returns an empty array rather than null when nothing is loaded.
				return new string[0];
			}

			return mTable.Select( c => c.ToString() ).ToArray();
		}
	}
}
