/*
 * Holds fixed arrays of mission types for iteration. Two read-only properties hand back these same
 * arrays on every call.
 */
using System.Collections.Generic;

namespace LordaNia
{
    /// <summary>
    /// This is an auto generated enum extended file, Don't edit it.
    /// </summary>
    public static class MissionTypeUtils
    {
        private static readonly MISSION_TYPE[] mList = new MISSION_TYPE[] {
            MISSION_TYPE.FREE,
            MISSION_TYPE.DAILY,
            MISSION_TYPE.WEEKLY,
            MISSION_TYPE.EVENT,
        };
        /// <summary>
        /// Same four entries as mList because NON is not among them, but it is kept as a separate
        /// array.
        /// </summary>
        private static readonly MISSION_TYPE[] mListWithoutNon = new MISSION_TYPE[] {
            MISSION_TYPE.FREE,
            MISSION_TYPE.DAILY,
            MISSION_TYPE.WEEKLY,
            MISSION_TYPE.EVENT,
        };

        public static MISSION_TYPE[] List
        {
            get { return mList; }
        }
        public static MISSION_TYPE[] ListWithoutNon
        {
            get { return mListWithoutNon; }
        }
    }
}
