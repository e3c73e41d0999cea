/*
 * Keeps the live-appeal master data in memory. Each LiveAppealMst is a read-only record of a
 * character id, an attribute type, two timing values and a sound-effect name. LiveAppealTable
 * holds one static array of these records. Every loading route ends in LoadFromCsv: a raw CSV
 * string, a TextAsset, an asynchronously loaded asset, or two Resources paths. SetTable can
 * install an array directly instead. The lookups then scan that array in order, so a load or
 * SetTable must come before any Find call.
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
using Common;


namespace LordaNia
{
	/// <summary>
	/// Serializable plus SerializeField let Unity's serializer store the private fields, and the
	/// empty constructor serves that path. CSV loading uses the full constructor.
	/// </summary>
	[Serializable()]
	public	sealed class	LiveAppealMst
	{
		//
		// フィールド
		//
		[SerializeField]
		private	int						_charaId;
		[SerializeField]
		private	ATTRIBUTE_TYPE			_attrType;
		[SerializeField]
		private	int						_appealTime;
		[SerializeField]
		private	int						_lwfPlayTime;
		[SerializeField]
		private	string					_seName;
		
		//
		// 初期化時引数なしコンストラクタ
		//
		public	LiveAppealMst()
		{
		}
		
		//
		// 初期化時引数ありコンストラクタ
		//
		public	LiveAppealMst(int chara_id, ATTRIBUTE_TYPE attr_type, int appeal_time, int lwf_play_time, string se_name)
		{
			_charaId					= chara_id;
			_attrType					= attr_type;
			_appealTime					= appeal_time;
			_lwfPlayTime				= lwf_play_time;
			_seName						= se_name;
		}
		
		//
		// プロパティ
		//
		public	int						CharaId						{	get { return _charaId; }	}
		public	ATTRIBUTE_TYPE			AttrType					{	get { return _attrType; }	}
		public	int						AppealTime					{	get { return _appealTime; }	}
		public	int						LwfPlayTime					{	get { return _lwfPlayTime; }	}
		public	string					SeName						{	get { return _seName; }	}
		
		/// <summary>
		/// Builds the row's text with ToJson(4), then passes it through Unescape and ToShiftJis.
		/// The table's ToString and ToStrings call this once per row.
		/// </summary>
		public	override	string	ToString()
		{
			return this.ToJson(4).Unescape().ToShiftJis();
		}
		//
		// プロパティ
		//
		public	SEType					SEType				{	get { return SoundManager.StringToSEType(SeName); }	}
	}

	public	static class LiveAppealTable
	{
		//
		// フィールド
		//
		private static		LiveAppealMst[]				mTable	= null;

		//
		// テーブルをセットする
		//
		public	static	void	SetTable(LiveAppealMst[] table)
		{
			// Stores the caller's array reference itself, not a copy, and discards any previously
			// loaded table.
			mTable = table;
		}



		//
		// CSVをロードする
		//
		public	static	void	LoadFromCsv(string csv)
		{
			// Rows are cut at '\n' and columns at ',', so no field value can contain a comma or a
			// newline.
			var	rowArray	= csv.Split('\n');
			// The piece after the last newline is never parsed. Two lines ending in a newline
			// split into three pieces and yield two rows, and empty text yields an empty table.
			// Row 0 is read as data, so the CSV has no header line.
			var	num			= rowArray.Length - 1;
			// The new array replaces the old table before parsing starts. A row with fewer than
			// five columns throws IndexOutOfRangeException and leaves null entries from that row
			// on.
			mTable = new LiveAppealMst[num];
			for(int i = 0; i < num; i++)
			{
				var	row						= rowArray[i].Split(',');
				// Column order is chara id, attribute name, appeal time, lwf play time, then the
				// SE name, which is kept as raw text.
				var	chara_id				= row[0].ToInt();
				var	attr_type				= EnumUtils.Parse<ATTRIBUTE_TYPE>(row[1]);
				var	appeal_time				= row[2].ToInt();
				var	lwf_play_time			= row[3].ToInt();
				var	se_name					= row[4];
				mTable[i] = new LiveAppealMst(chara_id, attr_type, appeal_time, lwf_play_time, se_name);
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
			// The table is replaced inside the load callback, so the old contents stay visible
			// until the asset arrives. onCompleted runs only after the new table is in place.
			Loader.LoadAsyncTextAsset("Master/live_appeal", (textAsset) => {
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}
		
		//
		// リソースフォルダからCSVを読み込む
		//
		public	static	void	Load()
		{
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/live_appeal").text);
		}
		
		//
		// ローカルデータからCSVを読み込む
		//
		public 	static	void	LoadFromLocalData(Action	onCompleted = null)
		{
			// Reads the LocalData copy synchronously, then invokes onCompleted before returning.
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/live_appeal").text);
			onCompleted.Call();
		}

		
		//
		// プロパティ
		//
		public	static	LiveAppealMst[]				Items							{	get { return mTable; }	}

		//
		// 指定した項目値を持つLiveAppealMstを返す
		//
		public	static	LiveAppealMst			FindAtCharaId(int chara_id)											{	return Array.Find(mTable, c => c.CharaId == chara_id); 							}
		/// <summary>
		/// Each FindAt returns the first match in table order, or null when none matches.
		/// Array.Find throws ArgumentNullException if nothing has been loaded.
		/// </summary>
		public	static	LiveAppealMst			FindAtAttrType(ATTRIBUTE_TYPE attr_type)							{	return Array.Find(mTable, c => c.AttrType == attr_type); 								}
		public	static	LiveAppealMst			FindAtAppealTime(int appeal_time)									{	return Array.Find(mTable, c => c.AppealTime == appeal_time); 							}
		public	static	LiveAppealMst			FindAtLwfPlayTime(int lwf_play_time)								{	return Array.Find(mTable, c => c.LwfPlayTime == lwf_play_time); 						}
		public	static	LiveAppealMst			FindAtSeName(string se_name)										{	return Array.Find(mTable, c => c.SeName == se_name);									}


		//
		// 指定した項目値を持つLiveAppealMst配列を返す
		//
		public	static	LiveAppealMst[]			FindAllAtCharaId(int chara_id)										{	return Array.FindAll(mTable, c => c.CharaId == chara_id); 								}
		/// <summary>
		/// Each FindAll returns a new array, empty when no row matches.
		/// </summary>
		public	static	LiveAppealMst[]			FindAllAtAttrType(ATTRIBUTE_TYPE attr_type)							{	return Array.FindAll(mTable, c => c.AttrType == attr_type); 							}
		public	static	LiveAppealMst[]			FindAllAtAppealTime(int appeal_time)								{	return Array.FindAll(mTable, c => c.AppealTime == appeal_time); 						}
		public	static	LiveAppealMst[]			FindAllAtLwfPlayTime(int lwf_play_time)								{	return Array.FindAll(mTable, c => c.LwfPlayTime == lwf_play_time); 						}
		public	static	LiveAppealMst[]			FindAllAtSeName(string se_name)										{	return Array.FindAll(mTable, c => c.SeName == se_name);									}


		//
		// 指定した主キー項目値の組み合わせが存在する場合に返す
		//
		public	static	LiveAppealMst			FindHash(int chara_id, ATTRIBUTE_TYPE attr_type)
		{
			// Chara id and attribute must both match; with duplicate pairs, the earliest row wins.
			var	t = Array.Find(mTable, c => 
				c.CharaId == chara_id &&
				c.AttrType == attr_type
			);
			return t;
		}
		
		
		//
		// 文字列化
		//
		public	static	string			ToString()
		{
			// Returns an empty string for an unloaded table; otherwise joins every row's text with
			// "\n".
			return mTable == null ? string.Empty : mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		
		//
		// 文字列配列にして返す
		//
		public	static	string[]		ToStrings()
		{
			return mTable == null ? new string[0] : mTable.Select(c => c.ToString()).ToArray();
		}
	}
}
