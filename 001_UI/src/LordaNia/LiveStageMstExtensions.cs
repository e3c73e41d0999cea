/*
 * Extension lookups over a list of live stage rows: find one row by stage id, or filter by release
 * rank, which defaults to the current group's rank.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
    public static class LiveStageMstExtensions
    {
        /// <summary>
        /// stageIdで探す
        /// </summary>
        public static LiveStageMst FindAtStageId(this IList<LiveStageMst> self, string stageId)
        {
            // The search runs over self.
            var find = self.FirstOrDefault((c) =>
            {
                // Matches on StargId; when nothing matches, the default value is returned.
                return c.StargId == stageId;
            });

            return find;
        }

        /// <summary>
        /// Inclusive: rank 5 keeps stages whose ReleaseRank is 5 or less.
        /// </summary>
        public static IList<LiveStageMst> GetReleaseList(this IList<LiveStageMst> self, int rank)
        {
            return self.FindAll((c) =>
            {
                return c.ReleaseRank <= rank;
            });
        }

        public static IList<LiveStageMst> GetReleaseList(this IList<LiveStageMst> self)
        {
            return self.GetReleaseList(GroupDataManager.GroupData.Rank);
        }
    }
}
