/*
 * Looks up reward master rows for a work. The reward-id overloads unwrap schedule or work data to
 * a WorkMst, then to its WorkRewardId, and end in Find with result type S. Find narrows the list
 * to rows with that reward id, then picks the row for one result type. GetWorkRewardList narrows
 * once and maps each result type from S to D to its row.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;
namespace LordaNia
{
    public static class WorkRewardMstExtensions
    {
        public static WorkRewardMst FindAtWorkRewardId(this IList<WorkRewardMst> self, ScheduleDataWithMst scheduleDataWithMst)
        {
            return FindAtWorkRewardId(self, scheduleDataWithMst.WorkMst);
        }

        public static WorkRewardMst FindAtWorkRewardId(this IList<WorkRewardMst> self, WorkDataWithMst workDataWithMst)
        {
            return FindAtWorkRewardId(self, workDataWithMst.WorkMst);
        }

        public static WorkRewardMst FindAtWorkRewardId(this IList<WorkRewardMst> self, WorkMst workMst)
        {
            return FindAtWorkRewardId(self, workMst.WorkRewardId);
        }

        /// <summary>
        /// Only the S-grade row is returned. Other grades go through Find or GetWorkRewardList.
        /// </summary>
        public static WorkRewardMst FindAtWorkRewardId(this IList<WorkRewardMst> self, int workRewardId)
        {
            return Find(self, workRewardId, WORK_RESULT_TYPE.S);
        }

        public static IList<WorkRewardMst> FindAllAtWorkRewardId(
            this IList<WorkRewardMst> self, int work_reward_id)
        {
            // Id 0 returns an empty array without searching, so rows whose WorkRewardId is 0 are
            // never returned.
            if (work_reward_id == 0)
            {
                return new WorkRewardMst[0];
            }

            IList<WorkRewardMst> list = self.FindAll(c => { return c.WorkRewardId == work_reward_id; });

            // ToList copies the matches into a new List, so adding or removing entries in the
            // result leaves self unchanged.
            var result = list.ToList();
            return result;
        }

        public static WorkRewardMst FindAtWorkResultType(this IList<WorkRewardMst> self, WORK_RESULT_TYPE work_result_type)
        {
            WorkRewardMst result = self.Find(
                c => { return c.WorkResultType == work_result_type; });
            return result;
        }

        public static WorkRewardMst Find(this IList<WorkRewardMst> self, int work_reward_id,
            WORK_RESULT_TYPE work_result_type)
        {
            // Unlike FindAllAtWorkRewardId, id 0 yields a fresh default WorkRewardMst rather than
            // an empty result.
            if (work_reward_id == 0)
            {
                return new WorkRewardMst();
            }
            // The cast holds because both return paths give an IList, either an array or a List.
            IList<WorkRewardMst> local =
                (IList<WorkRewardMst>) FindAllAtWorkRewardId(self, work_reward_id);
            WorkRewardMst workRewardMst = local.FindAtWorkResultType(work_result_type);
            return workRewardMst;
        }


        /// <summary>
        /// Each key is added once, so the dictionary always holds S, A, B, C and D. For id 0 the
        /// list is empty, so each value is what FindAtWorkResultType gives for no match.
        /// </summary>
        public static Dictionary<WORK_RESULT_TYPE, WorkRewardMst> GetWorkRewardList(this IList<WorkRewardMst> self, int workRewardId)
        {
            IList<WorkRewardMst> list = self.FindAllAtWorkRewardId(workRewardId);

            WorkRewardMst rewardS = list.FindAtWorkResultType(WORK_RESULT_TYPE.S);
            WorkRewardMst rewardA = list.FindAtWorkResultType(WORK_RESULT_TYPE.A);
            WorkRewardMst rewardB = list.FindAtWorkResultType(WORK_RESULT_TYPE.B);
            WorkRewardMst rewardC = list.FindAtWorkResultType(WORK_RESULT_TYPE.C);
            WorkRewardMst rewardD = list.FindAtWorkResultType(WORK_RESULT_TYPE.D);

            var dic = new Dictionary<WORK_RESULT_TYPE, WorkRewardMst>();
            dic.Add(WORK_RESULT_TYPE.S, rewardS);
            dic.Add(WORK_RESULT_TYPE.A, rewardA);
            dic.Add(WORK_RESULT_TYPE.B, rewardB);
            dic.Add(WORK_RESULT_TYPE.C, rewardC);
            dic.Add(WORK_RESULT_TYPE.D, rewardD);

            return dic;
        }


    }
}
