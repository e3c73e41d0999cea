/*
 * Defines a read-only record for one live-effect master row. It holds an effect id and skill
 * level, an effect type with a float amount, and start and end triggers, each paired with an
 * integer parameter. It also holds an effect file name with its emit type, a sound-effect name and
 * display text. Values are set only through the full constructor. SEType is not stored: each read
 * passes SeName to SoundManager.StringToSEType.
 */
using System;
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
	/// Serializable plus SerializeField let Unity persist the private fields through the empty
	/// constructor, while code built from data uses the twelve-argument constructor.
	/// </summary>
	[Serializable()]
	public	sealed class	LiveEffectMst
	{
		//
		// フィールド
		//
		[SerializeField]
		private	int						_effectId;
		[SerializeField]
		private	int						_skillLevel;
		[SerializeField]
		private	LIVE_EFFECT_TYPE		_liveEffectType;
		[SerializeField]
		private	float					_effectNum;
		[SerializeField]
		private	START_TRIGGER_TYPE		_startTrigger;
		[SerializeField]
		private	int						_startParam;
		[SerializeField]
		private	END_TRIGGER_TYPE		_endTrigger;
		[SerializeField]
		private	int						_endParam;
		[SerializeField]
		private	string					_effectFileName;
		[SerializeField]
		private	EFFECT_EMIT_TYPE		_effectEmitType;
		[SerializeField]
		private	string					_seName;
		[SerializeField]
		private	string					_liveText;
		
		//
		// 初期化時引数なしコンストラクタ
		//
		public	LiveEffectMst()
		{
		}
		
		//
		// 初期化時引数ありコンストラクタ
		//
		public	LiveEffectMst(int effect_id, int skill_level, LIVE_EFFECT_TYPE live_effect_type, float effect_num, START_TRIGGER_TYPE start_trigger, int start_param, END_TRIGGER_TYPE end_trigger, int end_param, string effect_file_name, EFFECT_EMIT_TYPE effect_emit_type, string se_name, string live_text)
		{
			_effectId					= effect_id;
			_skillLevel					= skill_level;
			_liveEffectType				= live_effect_type;
			// EffectNum is the only float value here; every other numeric field is an int.
			_effectNum					= effect_num;
			_startTrigger				= start_trigger;
			_startParam					= start_param;
			_endTrigger					= end_trigger;
			_endParam					= end_param;
			_effectFileName				= effect_file_name;
			_effectEmitType				= effect_emit_type;
			_seName						= se_name;
			_liveText					= live_text;
		}
		
		//
		// プロパティ
		//
		public	int						EffectId					{	get { return _effectId; }	}
		public	int						SkillLevel					{	get { return _skillLevel; }	}
		public	LIVE_EFFECT_TYPE		LiveEffectType				{	get { return _liveEffectType; }	}
		public	float					EffectNum					{	get { return _effectNum; }	}
		public	START_TRIGGER_TYPE		StartTrigger				{	get { return _startTrigger; }	}
		public	int						StartParam					{	get { return _startParam; }	}
		public	END_TRIGGER_TYPE		EndTrigger					{	get { return _endTrigger; }	}
		public	int						EndParam					{	get { return _endParam; }	}
		public	string					EffectFileName				{	get { return _effectFileName; }	}
		public	EFFECT_EMIT_TYPE		EffectEmitType				{	get { return _effectEmitType; }	}
		public	string					SeName						{	get { return _seName; }	}
		public	string					LiveText					{	get { return _liveText; }	}
		
		public	override	string	ToString()
		{
			// Builds the row's text with ToJson(4), then passes it through Unescape and
			// ToShiftJis.
			return this.ToJson(4).Unescape().ToShiftJis();
		}
		//
		// プロパティ
		//
		public	SEType					SEType				{	get { return SoundManager.StringToSEType(SeName); }	}
	}
}
