/*
 * LiveStageMst is one read-only live stage row, filled through its five-argument constructor and
 * read back through getters. IsEnableLightAnim turns the integer light-animation flag into a bool.
 */
using UnityEngine;
using System;
using SydeRel;

namespace LordaNia
{
	[System.Serializable]
	public sealed class LiveStageMst
	{

		[SerializeField]
		private Int32 _stageUniqId;
		[SerializeField]
		private String _stargId;
		[SerializeField]
		private Int32 _enableLightAnim;
		[SerializeField]
		private String _stageName;
		[SerializeField]
		private Int32 _releaseRank;

		public LiveStageMst() { }
		public LiveStageMst(int stage_uniq_id, string starg_id, int enable_light_anim, string stage_name, int release_rank)
		{
			_stageUniqId = stage_uniq_id;
			_stargId = starg_id;
			_enableLightAnim = enable_light_anim;
			_stageName = stage_name;
			_releaseRank = release_rank;
		}

		public Int32 StageUniqId { get { return _stageUniqId; } }
		public String StargId { get { return _stargId; } }
		public Int32 EnableLightAnim { get { return _enableLightAnim; } }
		public String StageName { get { return _stageName; } }
		public Int32 ReleaseRank { get { return _releaseRank; } }

		public override string ToString()
		{
			return this.ToJson(4).Unescape().ToShiftJis();
		}
		/// <summary>
		/// Any non-zero value counts as enabled, so 1 and -1 both give true; only 0 gives false.
		/// </summary>
		public Boolean IsEnableLightAnim { get { return EnableLightAnim != 0; } }

	}
}
