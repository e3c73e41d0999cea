/*
 * Holds one row of the lesson parameter reward master as read-only values, identified by a
 * business id together with a work result type. The table class fills it through the
 * eight-argument constructor, while Unity serialization can fill the private fields through the
 * empty constructor. ToString dumps the record through CJSONDataManager.
 */
using System;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	[Serializable]
	public sealed class LessonParamRewardMst
	{
		[SerializeField] int				_businessId;
		/// <summary>
		/// 職業ID
		/// </summary>
		public int	BusinessId			{ get { return _businessId; } }
		[SerializeField] WORK_RESULT_TYPE			_workResultType;
		/// <summary>
		/// 授業の種類
		/// </summary>
		public WORK_RESULT_TYPE	WorkResultType			{ get { return _workResultType; } }
		[SerializeField] int				_downParam;
		/// <summary>
		/// 減少するパラメーター
		/// </summary>
		public int	DownParam			{ get { return _downParam; } }
		[SerializeField] int				_baseParam;
		/// <summary>
		/// 基礎パラメーター値
		/// </summary>
		public int	BaseParam			{ get { return _baseParam; } }
		[SerializeField] float				_expressive;
		/// <summary>
		/// 親密度
		/// </summary>
		public float	Expressive			{ get { return _expressive; } }
		[SerializeField] float				_cohesion;
		/// <summary>
		/// 結束度
		/// </summary>
		public float	Cohesion			{ get { return _cohesion; } }
		[SerializeField] int				_addParamMax;
		/// <summary>
		/// 加算パラメータ最大値
		/// </summary>
		public int	AddParamMax			{ get { return _addParamMax; } }
		[SerializeField] int				_addParamMin;
		/// <summary>
		/// 加算パラメータ最小値
		/// </summary>
		public int	AddParamMin			{ get { return _addParamMin; } }

		/// <summary>
		/// Leaves all eight fields at their defaults until a serializer fills them.
		/// </summary>
		public LessonParamRewardMst(){
		}

		/// <summary>
		/// Takes the maximum before the minimum, matching CSV columns 6 and 7. No check here keeps
		/// the minimum at or below the maximum.
		/// </summary>
		public LessonParamRewardMst(int business_id, WORK_RESULT_TYPE work_result_type, int down_param, int base_param, float expressive, float cohesion, int add_param_max, int add_param_min){
			_businessId = business_id;
			_workResultType = work_result_type;
			_downParam = down_param;
			_baseParam = base_param;
			_expressive = expressive;
			_cohesion = cohesion;
			_addParamMax = add_param_max;
			_addParamMin = add_param_min;
		}

		public override string ToString(){
			return CJSONDataManager.ToJson (this, 4).Unescape().ToShiftJis();
		}
	}
}
