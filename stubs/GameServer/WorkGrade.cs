// Stand-in of the game's server: the player's work stars (work_grade), raised at the end of a work that gives them, and
// the rewards of the work grade reward master's thresholds they pass, put in the present box.
using System;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public sealed partial class UserRecord
	{
		/// <summary>
		/// A work or live ends with a rank over the best its work kept: a work that gives stars (CanGetWorkGrade) adds
		/// what the rank's stars improve on the best's (the client's rule, RhythmGameResult.GetNewEvaluationStar: S 3,
		/// A 2, B 1, the rest none) to the player's work_grade; each row of the work grade reward master whose count it
		/// reaches puts its reward in the present box.
		/// </summary>
		public void AddWorkGrade(WorkMst work, int best, WORK_RESULT_TYPE rank)
		{
			if (work == null || work.CanGetWorkGrade <= 0)
			{
				return;
			}
			if (WorkGradeRewardTable.Items == null)
			{
				WorkGradeRewardTable.Load();
			}
			uint before = Player.work_grade;
			Player.work_grade += (uint)Math.Clamp(rank.ToStarCount() - ((WORK_RESULT_TYPE)best).ToStarCount(), 0, 3);
			foreach (WorkGradeRewardMst row in WorkGradeRewardTable.Items.Where(r => before < r.WorkGradeCount && r.WorkGradeCount <= Player.work_grade))
			{
				AddPresent(row.ItemType, (uint)row.ItemId, (uint)row.ItemCount, "お仕事星の報酬", "お仕事星" + row.WorkGradeCount + "個達成の報酬です");
			}
		}
	}
}
