using System;
using System.Linq;
using UnityEngine;
using SydeRel;
using LordaNia;
using UI.RhythmGame;

namespace UI.WorkGame
{
	/// <summary>
	/// お仕事ゲームのUI: sits on the WorkGameUIRoot object, watches the heat (combo times the rise
	/// amount) during the game and reports each change of work level; it also holds the tutorial
	/// parts of the screen.
	/// </summary>
	public sealed class WorkGameUI : Common.CachableMonoBehaviour
	{
		/// <summary>
		/// The level table of the work, lowest level first.
		/// </summary>
		private BusinessLevelMst[] mLevelTable = new BusinessLevelMst[0];

		/// <summary>
		/// 0 until Init; the first check after Init reports the starting level.
		/// </summary>
		private int mLevel;

		private WorkTutorialSprite mTutorialUI;

		/// <summary>
		/// Called with the new level whenever the reached level changes.
		/// </summary>
		public event Action<int> OnLevelChange;

		/// <summary>
		/// The tutorial arrow parts under "System/LwfObject"; made on first use.
		/// </summary>
		public WorkTutorialSprite TutorialUI
		{
			get
			{
				if (mTutorialUI == null)
				{
					mTutorialUI = new WorkTutorialSprite(gameObject);
				}
				return mTutorialUI;
			}
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public void Init(BusinessLevelMst[] levelTable)
		{
			mLevelTable = levelTable == null ? new BusinessLevelMst[0] : levelTable.OrderBy(c => c.Level).ToArray();
			mLevel = 0;
		}

		private void Update()
		{
			if (mLevelTable.Length == 0)
			{
				return;
			}

			int level = GetReachedLevel(RhythmGameStatus.Combo.HeatNum, GetCohesion());
			if (level != mLevel)
			{
				mLevel = level;
				OnLevelChange.Call(level);
			}
		}

		/// <summary>
		/// The highest level whose needed heat is reached and whose needed cohesion the group
		/// has; the lowest level when none is.
		/// </summary>
		private int GetReachedLevel(int heat, int cohesion)
		{
			int level = mLevelTable[0].Level;
			foreach (BusinessLevelMst levelMst in mLevelTable)
			{
				if (levelMst.NeedScore <= heat && levelMst.NeedCohesion <= cohesion)
				{
					level = levelMst.Level;
				}
			}
			return level;
		}

		/// <summary>
		/// The debug cohesion when one is set, else the group's.
		/// </summary>
		private static int GetCohesion()
		{
			if (0 <= WorkGameUIRoot.debug_Cohesion)
			{
				return WorkGameUIRoot.debug_Cohesion;
			}
			return (int)GroupDataManager.Cohesion;
		}
	}
}
