/*
 * Stores the rows of the accent skill master as AccentSkillMst records in the static array behind
 * AccentSkillTable, which every lookup reads. SetTable installs an array directly, and each loader
 * ends in LoadFromCsv, which splits the text into rows and columns and replaces the array. Every
 * Find, FindAll and Any call needs one of these to have run first. A record resolves its
 * '/'-separated effect ids through LiveEffectTable. IsAccentSkillApply fetches a skill through
 * AccentSkillTable.Find, checks the costume's attribute, then requires all three condition pairs
 * to pass in ConditionDecision.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Assertions;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// accent_skill.csvのデータ構造に対応した構造体
	/// </summary>
	[Serializable]
	public sealed class AccentSkillMst
	{
		[SerializeField]
		private int _skillId;

		[SerializeField]
		private string _name;

		[SerializeField]
		private string _desc;

		[SerializeField]
		private string _targetDesc;

		/// <summary>
		/// Effect ids as one string separated by '/', for example "101/102". GetEffectIdList and
		/// GetSkillDiscription parse it, and GetLiveEffectMstList works through GetEffectIdList;
		/// empty entries are dropped.
		/// </summary>
		[SerializeField]
		private string _effectIds;

		[SerializeField]
		private int _skillLevel;

		/// <summary>
		/// TargetType1 to TargetType3 are read only by the EQUAL_TYPE1 to EQUAL_TYPE3 conditions,
		/// which pass only while the matching value is 0.
		/// </summary>
		[SerializeField]
		private int _targetType1;

		[SerializeField]
		private int _targetType2;

		[SerializeField]
		private int _targetType3;

		/// <summary>
		/// ATTRIBUTE_TYPE.NON means no attribute filter. Any other value must equal the costume's
		/// AttributeType for IsAccentSkillApply to return true.
		/// </summary>
		[SerializeField]
		private ATTRIBUTE_TYPE _targetAttributeType;

		/// <summary>
		/// Each condition type pairs with the param of the same number. Only UPPER_LEVEL and
		/// DOWNER_LEVEL read the param, and NON makes the pair pass.
		/// </summary>
		[SerializeField]
		private CONDITION_TYPE _conditionType1;

		[SerializeField]
		private int _conditionParam1;

		[SerializeField]
		private CONDITION_TYPE _conditionType2;

		[SerializeField]
		private int _conditionParam2;

		[SerializeField]
		private CONDITION_TYPE _conditionType3;

		[SerializeField]
		private int _conditionParam3;

		public AccentSkillMst() { }

		/// <summary>
		/// Arguments arrive in CSV column order from AccentSkillTable.LoadFromCsv and are stored as
		/// given, with no range checks.
		/// </summary>
		public AccentSkillMst( int skill_id, string name, string desc, string target_desc, string effect_ids, int skill_level, int target_type1, int target_type2, int target_type3, ATTRIBUTE_TYPE target_attribute_type, CONDITION_TYPE condition_type1, int condition_param1, CONDITION_TYPE condition_type2, int condition_param2, CONDITION_TYPE condition_type3, int condition_param3 )
		{
			_skillId = skill_id;
			_name = name;
			_desc = desc;
			_targetDesc = target_desc;
			_effectIds = effect_ids;
			_skillLevel = skill_level;
			_targetType1 = target_type1;
			_targetType2 = target_type2;
			_targetType3 = target_type3;
			_targetAttributeType = target_attribute_type;
			_conditionType1 = condition_type1;
			_conditionParam1 = condition_param1;
			_conditionType2 = condition_type2;
			_conditionParam2 = condition_param2;
			_conditionType3 = condition_type3;
			_conditionParam3 = condition_param3;
		}

		public int SkillId { get { return _skillId; } }

		public string Name { get { return _name; } }

		public string Desc { get { return _desc; } }

		public string TargetDesc { get { return _targetDesc; } }

		public string EffectIds { get { return _effectIds; } }

		public int SkillLevel { get { return _skillLevel; } }

		public int TargetType1 { get { return _targetType1; } }

		public int TargetType2 { get { return _targetType2; } }

		public int TargetType3 { get { return _targetType3; } }

		public ATTRIBUTE_TYPE TargetAttributeType { get { return _targetAttributeType; } }

		public CONDITION_TYPE ConditionType1 { get { return _conditionType1; } }

		public int ConditionParam1 { get { return _conditionParam1; } }

		public CONDITION_TYPE ConditionType2 { get { return _conditionType2; } }

		public int ConditionParam2 { get { return _conditionParam2; } }

		public CONDITION_TYPE ConditionType3 { get { return _conditionType3; } }

		public int ConditionParam3 { get { return _conditionParam3; } }

		/// <summary>
		/// JSON文字列に変換
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// This per-record text is what AccentSkillTable.ToString and ToStrings gather, one
			// entry per row.
			return CJSONDataManager.ToJson( this, 4 ).Unescape().ToShiftJis();
		}

		/// <summary>
		/// エフェクトマスタの一覧を取得します
		/// </summary>
		/// <param name="skillLevel">スキルレベル</param>
		/// <returns></returns>
		public IEnumerable<LiveEffectMst> GetLiveEffectMstList( int skillLevel )
		{
			// GetEffectIdList runs at once, but Select is deferred. The LiveEffectTable.FindHash
			// lookups therefore happen only when the result is enumerated, against whatever that
			// table holds then, and enumerating twice repeats them. Order follows the id string.
			return GetEffectIdList().Select( c => LiveEffectTable.FindHash( c, skillLevel ) );
		}

		/// <summary>
		/// スキルエフェクトのID配列取得
		/// </summary>
		/// <returns></returns>
		public int[] GetEffectIdList()
		{
			// RemoveEmptyEntries drops gaps, so "101//102/" gives two ids, 101 and 102, and an
			// empty EffectIds gives an empty array.
			var idStrList = EffectIds.Split( '/', StringSplitOptions.RemoveEmptyEntries );
			var idIntList = new int[idStrList.Length];

			for ( int i = 0; idStrList.Length > i; i++ )
			{
				// Entries convert in order, so index i of the result matches the i-th non-empty
				// entry of the string.
				idIntList[i] = idStrList[i].ToInt();
			}

			return idIntList;
		}

		/// <summary>
		/// アクセントスキルの説明文を返す
		/// 現在の仕様では、アクセントスキルの説明文は効果Id配列の0番目だけを使って決定される
		/// </summary>
		/// <param name="skillLevel"></param>
		/// <returns></returns>
		public string GetSkillDiscription( int skillLevel = 1 )
		{
			// Same parsing as GetEffectIdList. Only index 0 is used below, so EffectIds must hold
			// at least one non-empty entry, or reading effectIds[0] throws
			// IndexOutOfRangeException.
			int[] effectIds = EffectIds.Split( new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries )
									.Select( c => c.ToInt() )
									.ToArray();

			// Only the first id picks the description. The level given to FindHash is skillLevel,
			// which defaults to 1.
			var effectMst = LiveEffectTable.FindHash( effectIds[0], skillLevel );

			// A missing effect record yields an empty description rather than a partly filled
			// template.
			if ( effectMst == null )
			{
				return string.Empty;
			}

			// Desc is the template handed to ReplaceDesc with the effect record. Both numeric
			// arguments here are fixed at 1, so skillLevel affects only which effect record is
			// found.
			return LiveEffectTable.ReplaceDesc( effectMst, 1, Desc, 1 );
		}

		/// <summary>
		/// アクセントスキルの適応判定を行います
		/// </summary>
		/// <param name="accentSkillId"></param>
		/// <param name="costumeId">パラメータの属性で判定する際に当てはめるコスチューム</param>
		/// <param name="level">判定する際に利用するコスチュームのレベル</param>
		/// <returns></returns>
		public static bool IsAccentSkillApply( int accentSkillId, int costumeId, int level )
		{
			// Array.Find yields null for an unknown id, and the property reads below would then
			// throw NullReferenceException. So accentSkillId must be present in the loaded table.
			var accentSkill = AccentSkillTable.Find( accentSkillId );
			var costume = CostumeTable.Find( costumeId );

			// The attribute gate runs first and NON skips it. A skill targeting one attribute
			// rejects a costume of any other attribute before any condition is checked.
			if ( accentSkill.TargetAttributeType != ATTRIBUTE_TYPE.NON )
			{
				if ( accentSkill.TargetAttributeType != costume.AttributeType )
				{
					return false;
				}
			}

			// The three conditions are ANDed and checked in the order 1, 2, 3. The first failure
			// returns false without evaluating the rest.
			if ( ConditionDecision( accentSkill, accentSkill.ConditionType1, accentSkill.ConditionParam1, costume, level ) == false )
			{
				return false;
			}

			if ( ConditionDecision( accentSkill, accentSkill.ConditionType2, accentSkill.ConditionParam2, costume, level ) == false )
			{
				return false;
			}

			if ( ConditionDecision( accentSkill, accentSkill.ConditionType3, accentSkill.ConditionParam3, costume, level ) == false )
			{
				return false;
			}

			// Reached only when the attribute gate and all three conditions have passed.
			return true;
		}

		/// <summary>
		/// 条件タイプに沿って、比較演算を行います
		/// </summary>
		/// <param name="accentSkill"></param>
		/// <param name="ConditionType"></param>
		/// <param name="ConditionParam"></param>
		/// <param name="costume"></param>
		/// <param name="level"></param>
		/// <returns></returns>
		private static bool ConditionDecision( AccentSkillMst accentSkill, CONDITION_TYPE ConditionType, int ConditionParam, CostumeMst costume, int level )
		{
			// Each listed case returns directly. A condition type not listed falls out of the
			// switch and returns false, so a row holding such a type never applies.
			switch ( ConditionType )
			{
				case CONDITION_TYPE.NON:
					return true;

				// EQUAL_TYPE1 to EQUAL_TYPE3 look only at the skill's own TargetType value, not at
				// the costume or the level.
				case CONDITION_TYPE.EQUAL_TYPE1:
					return accentSkill.TargetType1 == 0;

				case CONDITION_TYPE.EQUAL_TYPE2:
					return accentSkill.TargetType2 == 0;

				case CONDITION_TYPE.EQUAL_TYPE3:
					return accentSkill.TargetType3 == 0;

				// Repeats the attribute gate of IsAccentSkillApply, with NON again meaning pass.
				case CONDITION_TYPE.EQUAL_ATTRIBUTE:
					if ( accentSkill.TargetAttributeType == ATTRIBUTE_TYPE.NON )
					{
						return true;
					}
					return accentSkill.TargetAttributeType == costume.AttributeType;

				case CONDITION_TYPE.MAX_LEVEL:
					// Passes only when level equals the costume's LevelLimit exactly; the param is
					// ignored.
					return costume.LevelLimit == level;

				case CONDITION_TYPE.UPPER_LEVEL:
					// Inclusive lower bound: with param 30, level 30 passes and level 29 fails.
					return ConditionParam <= level;

				case CONDITION_TYPE.DOWNER_LEVEL:
					// Inclusive upper bound: with param 30, level 30 passes and level 31 fails.
					return ConditionParam >= level;
			}

			return false;
		}
	}

	/// <summary>
	/// accent_skill.csvのデータ構造を扱うクラス
	/// </summary>
	public static class AccentSkillTable
	{
		/// <summary>
		/// Shared by all static members. It stays null until SetTable or a loader runs, and each
		/// CSV load replaces it with a new array.
		/// </summary>
		private static AccentSkillMst[] mTable;

		public static void SetTable( AccentSkillMst[] table )
		{
			// Stores the reference itself, so later changes the caller makes to that array are
			// seen by every lookup.
			mTable = table;
		}
		/// <summary>
		/// CSVテキストからデータベースを作成
		/// </summary>
		/// <param name="csv"></param>
		public static void LoadFromCsv( string csv )
		{
			// Rows are split on '\n' only, and the last segment is dropped, so the text needs a
			// trailing newline. "a\nb\n" gives rows a and b, while "a\nb" loads only a, and ""
			// gives an empty table. The first row is read as data, not as a header.
			var rows = csv.Split( '\n' );
			var len = rows.Length - 1;

			mTable = new AccentSkillMst[len];
			for ( var i = 0; i < len; ++i )
			{
				// A plain comma split with no quoting. Text columns must not contain commas, and
				// each row needs at least 16 columns or the index reads throw; extra columns are
				// ignored.
				var cols = rows[i].Split( ',' );
				var skill_id = cols[0].ToInt();
				var name = cols[1];
				var desc = cols[2];
				var target_desc = cols[3];
				var effect_ids = cols[4];
				var skill_level = cols[5].ToInt();
				var target_type1 = cols[6].ToInt();
				var target_type2 = cols[7].ToInt();
				var target_type3 = cols[8].ToInt();
				// Enum columns go through EnumUtils.Parse and the numeric ones through ToInt,
				// following the constructor's column order.
				var target_attribute_type = EnumUtils.Parse<ATTRIBUTE_TYPE>( cols[9] );
				var condition_type1 = EnumUtils.Parse<CONDITION_TYPE>( cols[10] );
				var condition_param1 = cols[11].ToInt();
				var condition_type2 = EnumUtils.Parse<CONDITION_TYPE>( cols[12] );
				var condition_param2 = cols[13].ToInt();
				var condition_type3 = EnumUtils.Parse<CONDITION_TYPE>( cols[14] );
				var condition_param3 = cols[15].ToInt();
				// Rows keep file order, which decides which row the single-result finders return
				// when several match.
				mTable[i] = new AccentSkillMst( skill_id, name, desc, target_desc, effect_ids, skill_level, target_type1, target_type2, target_type3, target_attribute_type, condition_type1, condition_param1, condition_type2, condition_param2, condition_type3, condition_param3 );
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
			// Asynchronous: the table is replaced only inside this callback, and onCompleted runs
			// after that. Callers should wait for it before querying.
			Loader.LoadAsyncTextAsset( "Master/accent_skill", ( textAsset ) =>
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
			// Synchronous load from Resources with no completion callback.
			LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "Master/accent_skill" ).text );
		}

		/// <summary>
		/// ローカルデータからテーブルをセットアップ
		/// </summary>
		public static void LoadFromLocalData( System.Action onCompleted = null )
		{
			// Same parsing from a different Resources path. onCompleted runs right after the table
			// is built, within the same call.
			LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "LocalData/Master/accent_skill" ).text );
			onCompleted.Call();
		}

		/// <summary>
		/// テーブル
		/// </summary>
		public static AccentSkillMst[] Items { get { return mTable; } }

		/// <summary>
		/// skill_id列で検索を行う
		/// </summary>
		/// <param name="skill_id"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtSkillId( int skill_id )
		{
			// Array.Find returns the first match in row order, or null. With no table loaded,
			// Array.Find throws ArgumentNullException, as do all the finders below.
			return Array.Find( mTable, c => c.SkillId == skill_id );
		}

		/// <summary>
		/// name列で検索を行う
		/// </summary>
		/// <param name="name"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtName( string name )
		{
			return Array.Find( mTable, c => c.Name == name );
		}

		/// <summary>
		/// desc列で検索を行う
		/// </summary>
		/// <param name="desc"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtDesc( string desc )
		{
			return Array.Find( mTable, c => c.Desc == desc );
		}

		/// <summary>
		/// target_desc列で検索を行う
		/// </summary>
		/// <param name="target_desc"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtTargetDesc( string target_desc )
		{
			return Array.Find( mTable, c => c.TargetDesc == target_desc );
		}

		/// <summary>
		/// effect_ids列で検索を行う
		/// </summary>
		/// <param name="effect_ids"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtEffectIds( string effect_ids )
		{
			return Array.Find( mTable, c => c.EffectIds == effect_ids );
		}

		/// <summary>
		/// skill_level列で検索を行う
		/// </summary>
		/// <param name="skill_level"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtSkillLevel( int skill_level )
		{
			return Array.Find( mTable, c => c.SkillLevel == skill_level );
		}

		/// <summary>
		/// target_type1列で検索を行う
		/// </summary>
		/// <param name="target_type1"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtTargetType1( int target_type1 )
		{
			return Array.Find( mTable, c => c.TargetType1 == target_type1 );
		}

		/// <summary>
		/// target_type2列で検索を行う
		/// </summary>
		/// <param name="target_type2"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtTargetType2( int target_type2 )
		{
			return Array.Find( mTable, c => c.TargetType2 == target_type2 );
		}

		/// <summary>
		/// target_type3列で検索を行う
		/// </summary>
		/// <param name="target_type3"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtTargetType3( int target_type3 )
		{
			return Array.Find( mTable, c => c.TargetType3 == target_type3 );
		}

		/// <summary>
		/// target_attribute_type列で検索を行う
		/// </summary>
		/// <param name="target_attribute_type"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtTargetAttributeType( ATTRIBUTE_TYPE target_attribute_type )
		{
			return Array.Find( mTable, c => c.TargetAttributeType == target_attribute_type );
		}

		/// <summary>
		/// condition_type1列で検索を行う
		/// </summary>
		/// <param name="condition_type1"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtConditionType1( CONDITION_TYPE condition_type1 )
		{
			return Array.Find( mTable, c => c.ConditionType1 == condition_type1 );
		}

		/// <summary>
		/// condition_param1列で検索を行う
		/// </summary>
		/// <param name="condition_param1"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtConditionParam1( int condition_param1 )
		{
			return Array.Find( mTable, c => c.ConditionParam1 == condition_param1 );
		}

		/// <summary>
		/// condition_type2列で検索を行う
		/// </summary>
		/// <param name="condition_type2"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtConditionType2( CONDITION_TYPE condition_type2 )
		{
			return Array.Find( mTable, c => c.ConditionType2 == condition_type2 );
		}

		/// <summary>
		/// condition_param2列で検索を行う
		/// </summary>
		/// <param name="condition_param2"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtConditionParam2( int condition_param2 )
		{
			return Array.Find( mTable, c => c.ConditionParam2 == condition_param2 );
		}

		/// <summary>
		/// condition_type3列で検索を行う
		/// </summary>
		/// <param name="condition_type3"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtConditionType3( CONDITION_TYPE condition_type3 )
		{
			return Array.Find( mTable, c => c.ConditionType3 == condition_type3 );
		}

		/// <summary>
		/// condition_param3列で検索を行う
		/// </summary>
		/// <param name="condition_param3"></param>
		/// <returns>見つからなかった場合は null を返す</returns>
		public static AccentSkillMst FindAtConditionParam3( int condition_param3 )
		{
			return Array.Find( mTable, c => c.ConditionParam3 == condition_param3 );
		}

		/// <summary>
		/// skill_id列で検索を行う
		/// </summary>
		/// <param name="skill_id"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtSkillId( int skill_id )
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
		public static AccentSkillMst[] FindAllAtName( string name )
		{
			return Array.FindAll( mTable, c => c.Name == name );
		}

		/// <summary>
		/// desc列で検索を行う
		/// </summary>
		/// <param name="desc"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtDesc( string desc )
		{
			return Array.FindAll( mTable, c => c.Desc == desc );
		}

		/// <summary>
		/// target_desc列で検索を行う
		/// </summary>
		/// <param name="target_desc"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtTargetDesc( string target_desc )
		{
			return Array.FindAll( mTable, c => c.TargetDesc == target_desc );
		}

		/// <summary>
		/// effect_ids列で検索を行う
		/// </summary>
		/// <param name="effect_ids"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtEffectIds( string effect_ids )
		{
			return Array.FindAll( mTable, c => c.EffectIds == effect_ids );
		}

		/// <summary>
		/// skill_level列で検索を行う
		/// </summary>
		/// <param name="skill_level"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtSkillLevel( int skill_level )
		{
			return Array.FindAll( mTable, c => c.SkillLevel == skill_level );
		}

		/// <summary>
		/// target_type1列で検索を行う
		/// </summary>
		/// <param name="target_type1"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtTargetType1( int target_type1 )
		{
			return Array.FindAll( mTable, c => c.TargetType1 == target_type1 );
		}

		/// <summary>
		/// target_type2列で検索を行う
		/// </summary>
		/// <param name="target_type2"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtTargetType2( int target_type2 )
		{
			return Array.FindAll( mTable, c => c.TargetType2 == target_type2 );
		}

		/// <summary>
		/// target_type3列で検索を行う
		/// </summary>
		/// <param name="target_type3"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtTargetType3( int target_type3 )
		{
			return Array.FindAll( mTable, c => c.TargetType3 == target_type3 );
		}

		/// <summary>
		/// target_attribute_type列で検索を行う
		/// </summary>
		/// <param name="target_attribute_type"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtTargetAttributeType( ATTRIBUTE_TYPE target_attribute_type )
		{
			return Array.FindAll( mTable, c => c.TargetAttributeType == target_attribute_type );
		}

		/// <summary>
		/// condition_type1列で検索を行う
		/// </summary>
		/// <param name="condition_type1"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtConditionType1( CONDITION_TYPE condition_type1 )
		{
			return Array.FindAll( mTable, c => c.ConditionType1 == condition_type1 );
		}

		/// <summary>
		/// condition_param1列で検索を行う
		/// </summary>
		/// <param name="condition_param1"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtConditionParam1( int condition_param1 )
		{
			return Array.FindAll( mTable, c => c.ConditionParam1 == condition_param1 );
		}

		/// <summary>
		/// condition_type2列で検索を行う
		/// </summary>
		/// <param name="condition_type2"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtConditionType2( CONDITION_TYPE condition_type2 )
		{
			return Array.FindAll( mTable, c => c.ConditionType2 == condition_type2 );
		}

		/// <summary>
		/// condition_param2列で検索を行う
		/// </summary>
		/// <param name="condition_param2"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtConditionParam2( int condition_param2 )
		{
			return Array.FindAll( mTable, c => c.ConditionParam2 == condition_param2 );
		}

		/// <summary>
		/// condition_type3列で検索を行う
		/// </summary>
		/// <param name="condition_type3"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtConditionType3( CONDITION_TYPE condition_type3 )
		{
			return Array.FindAll( mTable, c => c.ConditionType3 == condition_type3 );
		}

		/// <summary>
		/// condition_param3列で検索を行う
		/// </summary>
		/// <param name="condition_param3"></param>
		/// <returns>見つからなかった場合は 長さゼロの配列を返す</returns>
		public static AccentSkillMst[] FindAllAtConditionParam3( int condition_param3 )
		{
			return Array.FindAll( mTable, c => c.ConditionParam3 == condition_param3 );
		}

		public static AccentSkillMst Find( int skill_id )
		{
			// Same search as FindAtSkillId; IsAccentSkillApply relies on this method.
			var r = Array.Find( mTable, c => c.SkillId == skill_id );
			return r;
		}

		public static bool Any( int skill_id )
		{
			// Enumerable.Any stops at the first row with this id and throws ArgumentNullException
			// when no table is loaded.
			return mTable.Any( c => c.SkillId == skill_id );
		}

		public static new string ToString()
		{
			// Unlike the lookups, both dump methods tolerate an unloaded table.
			if ( mTable == null )
			{
				return string.Empty;
			}

			// Each row's JSON text, in table order, goes to ConcatWith with "\n".
			return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
		}

		public static string[] ToStrings()
		{
			if ( mTable == null )
			{
				// Returns an empty array rather than null when nothing is loaded.
				return new string[0];
			}

			// The same per-row text as ToString, kept as separate entries in row order.
			return mTable.Select( c => c.ToString() ).ToArray();
		}
	}
}
