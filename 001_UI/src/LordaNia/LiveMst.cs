/*
 * Keeps the live master data in memory. Each LiveMst is a read-only record of one live: two ids
 * and a name, four score values labelled C, B, A and S, a clear rank and attribute, down life, a
 * stage id and scale, a music id, a force deck id and a visitor limit. LiveTable holds one static
 * array of these records, filled either by SetTable or through LoadFromCsv. LoadFromCsv is reached
 * from a TextAsset, an async asset load, or the Resources and LocalData paths. Every Find, FindAll
 * and Any call scans that array linearly, so a load must come first.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using SydeRel;
using SydeRel.Entity;
using SydeRel.Utils;
using Response=TalvorixDownloadLib.ApiCommunicator.Response;
using UnityEngine;
using LordaNia;


namespace LordaNia
{
	/// <summary>
	/// Serializable plus SerializeField let Unity store the private fields through the empty
	/// constructor; CSV parsing uses the fifteen-argument one.
	/// </summary>
	[Serializable()]
	public	sealed class	LiveMst
	{
		//
		// フィールド
		//
		[SerializeField]
		private	int						_liveUniqId;
		[SerializeField]
		private	int						_liveId;
		[SerializeField]
		private	string					_liveName;
		[SerializeField]
		private	int						_scoreC;
		[SerializeField]
		private	int						_scoreB;
		[SerializeField]
		private	int						_scoreA;
		[SerializeField]
		private	int						_scoreS;
		[SerializeField]
		private	LIVE_CLEAR_RANK			_liveClearRank;
		[SerializeField]
		private	ATTRIBUTE_TYPE			_attributeType;
		[SerializeField]
		private	int						_downLife;
		[SerializeField]
		private	string					_stageId;
		[SerializeField]
		private	int						_stageScale;
		[SerializeField]
		private	string					_musicId;
		[SerializeField]
		private	int						_forceDeckId;
		[SerializeField]
		private	int						_visitorLimit;
		
		//
		// 初期化時引数なしコンストラクタ
		//
		public	LiveMst()
		{
		}
		
		//
		// 初期化時引数ありコンストラクタ
		//
		public	LiveMst(int live_uniq_id, int live_id, string live_name, int score_c, int score_b, int score_a, int score_s, LIVE_CLEAR_RANK live_clear_rank, ATTRIBUTE_TYPE attribute_type, int down_life, string stage_id, int stage_scale, string music_id, int force_deck_id, int visitor_limit)
		{
			_liveUniqId					= live_uniq_id;
			_liveId						= live_id;
			_liveName					= live_name;
			_scoreC						= score_c;
			_scoreB						= score_b;
			_scoreA						= score_a;
			_scoreS						= score_s;
			_liveClearRank				= live_clear_rank;
			_attributeType				= attribute_type;
			_downLife					= down_life;
			_stageId					= stage_id;
			_stageScale					= stage_scale;
			_musicId					= music_id;
			_forceDeckId				= force_deck_id;
			_visitorLimit				= visitor_limit;
		}
		
		//
		// プロパティ
		//
		public	int						LiveUniqId					{	get { return _liveUniqId; }	}
		public	int						LiveId						{	get { return _liveId; }	}
		public	string					LiveName					{	get { return _liveName; }	}
		public	int						ScoreC						{	get { return _scoreC; }	}
		public	int						ScoreB						{	get { return _scoreB; }	}
		public	int						ScoreA						{	get { return _scoreA; }	}
		public	int						ScoreS						{	get { return _scoreS; }	}
		public	LIVE_CLEAR_RANK			LiveClearRank				{	get { return _liveClearRank; }	}
		public	ATTRIBUTE_TYPE			AttributeType				{	get { return _attributeType; }	}
		public	int						DownLife					{	get { return _downLife; }	}
		public	string					StageId						{	get { return _stageId; }	}
		public	int						StageScale					{	get { return _stageScale; }	}
		public	string					MusicId						{	get { return _musicId; }	}
		public	int						ForceDeckId					{	get { return _forceDeckId; }	}
		public	int						VisitorLimit				{	get { return _visitorLimit; }	}
		
		public	override	string	ToString()
		{
			return this.ToJson(4).Unescape().ToShiftJis();
		}
	}

	public	static class LiveTable
	{
		//
		// フィールド
		//
		private static		LiveMst[]				mTable	= null;

		//
		// テーブルをセットする
		//
		public	static	void	SetTable(LiveMst[] table)
		{
			// Keeps the given array reference as the live table and drops whatever was loaded
			// before.
			mTable = table;
		}



		//
		// CSVをロードする
		//
		public	static	void	LoadFromCsv(string csv)
		{
			var	rowArray	= csv.Split('\n');
			// The piece after the final '\n' is skipped. Three lines ending in a newline split
			// into four pieces and give three rows, and empty text gives an empty table. Row 0 is
			// parsed as data, not a header.
			var	num			= rowArray.Length - 1;
			// The table is replaced before the loop runs, so a row with fewer than fifteen columns
			// throws IndexOutOfRangeException and leaves null entries from that row onward.
			mTable = new LiveMst[num];
			for(int i = 0; i < num; i++)
			{
				var	row						= rowArray[i].Split(',');
				// Columns 0-14 are: uniq id, live id, name, scores C, B, A, S, clear rank,
				// attribute, down life, stage id, stage scale, music id, force deck id, visitor
				// limit.
				var	live_uniq_id			= row[0].ToInt();
				var	live_id					= row[1].ToInt();
				var	live_name				= row[2];
				// Score C goes through a named local first but is converted by the same ToInt call
				// as the other scores.
				string	s_score_c = row[3];
				var	score_c					= s_score_c.ToInt();
				var	score_b					= row[4].ToInt();
				var	score_a					= row[5].ToInt();
				var	score_s					= row[6].ToInt();
				// Columns 7 and 8 are parsed as enum names by EnumUtils.Parse; the name, stage id
				// and music id stay raw strings.
				var	live_clear_rank			= EnumUtils.Parse<LIVE_CLEAR_RANK>(row[7]);
				var	attribute_type			= EnumUtils.Parse<ATTRIBUTE_TYPE>(row[8]);
				var	down_life				= row[9].ToInt();
				var	stage_id				= row[10];
				var	stage_scale				= row[11].ToInt();
				var	music_id				= row[12];
				var	force_deck_id			= row[13].ToInt();
				var	visitor_limit			= row[14].ToInt();
				mTable[i] = new LiveMst(live_uniq_id, live_id, live_name, score_c, score_b, score_a, score_s, live_clear_rank, attribute_type, down_life, stage_id, stage_scale, music_id, force_deck_id, visitor_limit );
			}
		}

		//
		// TextAssetをロードする
		//
		public	static	void	LoadFromTextAsset(TextAsset	textAsset)
		{
			LoadFromCsv(textAsset.text);
		}

		//
		// アセットバンドルからダウンロードされたCSVを読み込む
		//
		public	static	void	LoadFromAssetBundle(Action	onCompleted = null)
		{
			// The new table is installed inside the load callback, so readers see the old array
			// until then, and onCompleted fires afterwards.
			Loader.LoadAsyncTextAsset("Master/live", (textAsset) => {
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}
		
		//
		// リソースフォルダからCSVを読み込む
		//
		public	static	void	Load()
		{
			// Loads synchronously from the Resources folder, so it takes no completion callback.
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/live").text);
		}
		
		//
		// ローカルデータからCSVを読み込む
		//
		public 	static	void	LoadFromLocalData(Action	onCompleted = null)
		{
			// Reads the LocalData copy instead of Master, then calls onCompleted synchronously.
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/live").text);
			onCompleted.Call();
		}

		
		//
		// プロパティ
		//
		public	static	LiveMst[]				Items							{	get { return mTable; }	}

		//
		// 指定した項目値を持つLiveMstを返す
		//
		public	static	LiveMst					FindAtLiveUniqId(int live_uniq_id)									{	return Array.Find(mTable, c => c.LiveUniqId == live_uniq_id); 							}
		/// <summary>
		/// Each FindAt returns the first row in table order with an equal value, or null. String
		/// fields compare with ==, which is ordinal and case-sensitive.
		/// </summary>
		public	static	LiveMst					FindAtLiveId(int live_id)											{	return Array.Find(mTable, c => c.LiveId == live_id); 									}
		public	static	LiveMst					FindAtLiveName(string live_name)									{	return Array.Find(mTable, c => c.LiveName == live_name);								}
		public	static	LiveMst					FindAtScoreC(int score_c)											{	return Array.Find(mTable, c => c.ScoreC == score_c); 									}
		public	static	LiveMst					FindAtScoreB(int score_b)											{	return Array.Find(mTable, c => c.ScoreB == score_b); 									}
		public	static	LiveMst					FindAtScoreA(int score_a)											{	return Array.Find(mTable, c => c.ScoreA == score_a); 									}
		public	static	LiveMst					FindAtScoreS(int score_s)											{	return Array.Find(mTable, c => c.ScoreS == score_s); 									}
		public	static	LiveMst					FindAtLiveClearRank(LIVE_CLEAR_RANK live_clear_rank)				{	return Array.Find(mTable, c => c.LiveClearRank == live_clear_rank); 					}
		public	static	LiveMst					FindAtAttributeType(ATTRIBUTE_TYPE attribute_type)					{	return Array.Find(mTable, c => c.AttributeType == attribute_type); 						}
		public	static	LiveMst					FindAtDownLife(int down_life)										{	return Array.Find(mTable, c => c.DownLife == down_life); 								}
		public	static	LiveMst					FindAtStageId(string stage_id)										{	return Array.Find(mTable, c => c.StageId == stage_id);									}
		public	static	LiveMst					FindAtStageScale(int stage_scale)									{	return Array.Find(mTable, c => c.StageScale == stage_scale); 							}
		public	static	LiveMst					FindAtMusicId(string music_id)										{	return Array.Find(mTable, c => c.MusicId == music_id);									}
		public	static	LiveMst					FindAtForceDeckId(int force_deck_id)								{	return Array.Find(mTable, c => c.ForceDeckId == force_deck_id); 						}
		public	static	LiveMst					FindAtVisitorLimit(int visitor_limit)								{	return Array.Find(mTable, c => c.VisitorLimit == visitor_limit); 						}


		//
		// 指定した項目値を持つLiveMst配列を返す
		//
		public	static	LiveMst[]				FindAllAtLiveUniqId(int live_uniq_id)								{	return Array.FindAll(mTable, c => c.LiveUniqId == live_uniq_id); 						}
		/// <summary>
		/// Each FindAll returns a new array of every matching row, empty when none match.
		/// </summary>
		public	static	LiveMst[]				FindAllAtLiveId(int live_id)										{	return Array.FindAll(mTable, c => c.LiveId == live_id); 								}
		public	static	LiveMst[]				FindAllAtLiveName(string live_name)									{	return Array.FindAll(mTable, c => c.LiveName == live_name);								}
		public	static	LiveMst[]				FindAllAtScoreC(int score_c)										{	return Array.FindAll(mTable, c => c.ScoreC == score_c); 								}
		public	static	LiveMst[]				FindAllAtScoreB(int score_b)										{	return Array.FindAll(mTable, c => c.ScoreB == score_b); 								}
		public	static	LiveMst[]				FindAllAtScoreA(int score_a)										{	return Array.FindAll(mTable, c => c.ScoreA == score_a); 								}
		public	static	LiveMst[]				FindAllAtScoreS(int score_s)										{	return Array.FindAll(mTable, c => c.ScoreS == score_s); 								}
		public	static	LiveMst[]				FindAllAtLiveClearRank(LIVE_CLEAR_RANK live_clear_rank)				{	return Array.FindAll(mTable, c => c.LiveClearRank == live_clear_rank); 					}
		public	static	LiveMst[]				FindAllAtAttributeType(ATTRIBUTE_TYPE attribute_type)				{	return Array.FindAll(mTable, c => c.AttributeType == attribute_type); 					}
		public	static	LiveMst[]				FindAllAtDownLife(int down_life)									{	return Array.FindAll(mTable, c => c.DownLife == down_life); 							}
		public	static	LiveMst[]				FindAllAtStageId(string stage_id)									{	return Array.FindAll(mTable, c => c.StageId == stage_id);								}
		public	static	LiveMst[]				FindAllAtStageScale(int stage_scale)								{	return Array.FindAll(mTable, c => c.StageScale == stage_scale); 						}
		public	static	LiveMst[]				FindAllAtMusicId(string music_id)									{	return Array.FindAll(mTable, c => c.MusicId == music_id);								}
		public	static	LiveMst[]				FindAllAtForceDeckId(int force_deck_id)								{	return Array.FindAll(mTable, c => c.ForceDeckId == force_deck_id); 						}
		public	static	LiveMst[]				FindAllAtVisitorLimit(int visitor_limit)							{	return Array.FindAll(mTable, c => c.VisitorLimit == visitor_limit); 					}


		//
		// 指定した条件に適合するLiveMstを返す
		//
		public	static	LiveMst					Find(	int live_uniq_id)
		{
			// Gives the same result as FindAtLiveUniqId: the first row with that id, or null.
			var	t = Array.Find(mTable, c =>
				c.LiveUniqId == live_uniq_id
			);
			return t;
		}
		public	static	bool 			Any(	int live_uniq_id)
		{
			// Reports only whether a row with this id exists and stops at the first hit.
			// Enumerable.Any throws ArgumentNullException before any load.
			var	t = mTable.Any (c =>
				c.LiveUniqId == live_uniq_id
			);
			return t;
		}
		
		//
		// 文字列化
		//
		public	static	string			ToString()
		{
			// Returns an empty string when no table is loaded; otherwise joins each row's text
			// with "\n".
			return mTable == null ? string.Empty : mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		
		//
		// 文字列配列にして返す
		//
		public	static	string[]		ToStrings()
		{
			// Returns one string per row, or a zero-length array when no table is loaded.
			return mTable == null ? new string[0] : mTable.Select(c => c.ToString()).ToArray();
		}
	}
}
