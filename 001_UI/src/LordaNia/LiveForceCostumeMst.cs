/*
 * Defines a read-only record that pairs a force deck id and a position type with seven costume
 * ids: hair, top, bottom, shoes, and head, face and back accessories. All values come from the
 * nine-argument constructor.
 */
using System;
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
	/// constructor.
	/// </summary>
	[Serializable()]
	public	sealed class	LiveForceCostumeMst
	{
		//
		// フィールド
		//
		[SerializeField]
		private	int						_forceDeckId;
		[SerializeField]
		private	POSITION_TYPE			_positionType;
		[SerializeField]
		private	int						_hairCostumeId;
		[SerializeField]
		private	int						_topCostumeId;
		[SerializeField]
		private	int						_bottomCostumeId;
		[SerializeField]
		private	int						_shoeCostumeId;
		[SerializeField]
		private	int						_headaccCostumeId;
		[SerializeField]
		private	int						_faceaccCostumeId;
		[SerializeField]
		private	int						_backaccCostumeId;
		
		//
		// 初期化時引数なしコンストラクタ
		//
		public	LiveForceCostumeMst()
		{
		}
		
		//
		// 初期化時引数ありコンストラクタ
		//
		public	LiveForceCostumeMst(int force_deck_id, POSITION_TYPE position_type, int hair_costume_id, int top_costume_id, int bottom_costume_id, int shoe_costume_id, int headacc_costume_id, int faceacc_costume_id, int backacc_costume_id)
		{
			_forceDeckId				= force_deck_id;
			_positionType				= position_type;
			_hairCostumeId				= hair_costume_id;
			_topCostumeId				= top_costume_id;
			_bottomCostumeId			= bottom_costume_id;
			_shoeCostumeId				= shoe_costume_id;
			_headaccCostumeId			= headacc_costume_id;
			_faceaccCostumeId			= faceacc_costume_id;
			_backaccCostumeId			= backacc_costume_id;
		}
		
		//
		// プロパティ
		//
		public	int						ForceDeckId					{	get { return _forceDeckId; }	}
		public	POSITION_TYPE			PositionType				{	get { return _positionType; }	}
		public	int						HairCostumeId				{	get { return _hairCostumeId; }	}
		public	int						TopCostumeId				{	get { return _topCostumeId; }	}
		public	int						BottomCostumeId				{	get { return _bottomCostumeId; }	}
		public	int						ShoeCostumeId				{	get { return _shoeCostumeId; }	}
		public	int						HeadaccCostumeId			{	get { return _headaccCostumeId; }	}
		public	int						FaceaccCostumeId			{	get { return _faceaccCostumeId; }	}
		public	int						BackaccCostumeId			{	get { return _backaccCostumeId; }	}
		
		public	override	string	ToString()
		{
			// Builds the record's text with ToJson(4), then passes it through Unescape and
			// ToShiftJis for display or logging.
			return this.ToJson(4).Unescape().ToShiftJis();
		}
	}
}
