/*
 * Helpers over schedule slot entries, both bare ScheduleData and the ScheduleDataWithMst wrapper.
 * A slot counts only when its id lies in 1..ScheduleConst.SLOT_MAX, and among those a
 * WORK_RESULT_TYPE of NON marks one not yet run. The wrapper overloads take the inner ScheduleData
 * and reuse or repeat the bare checks, so both forms agree. Fields are read under both snake_case
 * and PascalCase names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	public static class ScheduleDataExtensions
	{
		public static bool IsChange( this ScheduleData self )
		{
			return self.is_change == 1;
		}

		public static SetScheduleData ToSetScheduleData( this ScheduleData self )
		{
			// Copies the slot and work id only; no other field is carried over.
			var result = new SetScheduleData
            {
                slot_id = self.slot_id,
                work_id = self.work_id,
            };

            return result;
		}

		public static bool IsValidSlotId( this ScheduleData self )
		{
			// Both ends are inclusive, so slot 0 is invalid and SLOT_MAX is valid.
			return ( 1 <= self.SlotId && self.SlotId <= ScheduleConst.SLOT_MAX );
		}

		public static bool IsInvalidWorkId( this ScheduleData self )
		{
			return ( self.WorkId == 0 );
		}
		
		public static ScheduleData FindAtSlotId( this IList<ScheduleData> self, int slotId )
		{
			var result = self.Find( c => c.slot_id == slotId );

			return result;
		}

		public static bool AnyAtWorkId( this IList<ScheduleData> self, uint workId )
		{
			var result = self.Any( c => c.work_id == workId );
			
			return result;
		}

		public static ScheduleData GetCurrentScheduleData( this IList<ScheduleData> self )
		{
			// Picks the first entry in list order that has no result yet and a valid slot.
			ScheduleData result = self.Find( c => ( c.WorkResultType == WORK_RESULT_TYPE.NON && IsValidSlotId( c ) ) );
			
			return result;
		}
		
		public static int SafeGetSlotId( this ScheduleData self )
		{
			// A null entry maps to slot 1, the lowest valid slot.
			return self != null ? self.slot_id : 1;
		}

		public static int GetProgressCount( this IList<ScheduleData> self )
		{
			// Entries with out-of-range slots count in neither this nor GetNonProgressCount.
			// Example: slots 1, 2 and 3 with results done, NON and NON, plus a slot 0 entry, give
			// 1 here and 2 there.
			return self.Count( c => ( c.IsValidSlotId() && c.WorkResultType != WORK_RESULT_TYPE.NON ) );
		}

		public static int GetNonProgressCount( this IList<ScheduleData> self )
		{
			return self.Count( c => ( c.IsValidSlotId() && c.WorkResultType == WORK_RESULT_TYPE.NON ) );
		}

		public static List<ScheduleDataWithMst> ToWithMstList( this IList<ScheduleData> self )
		{
			var result = self.Select( c => new ScheduleDataWithMst( c ) ).ToList();

			return result;
		}

		public static int GetProgressCount( this IList<ScheduleDataWithMst> self )
		{
			var dataList = self.Select( c => c.ScheduleData ).ToArray();
			var result = dataList.GetProgressCount();
			
			return result;
		}

		public static int GetNonProgressCount( this IList<ScheduleDataWithMst> self )
		{
			var dataList = self.Select( c => c.ScheduleData ).ToArray();
			var result = dataList.GetNonProgressCount();
			
			return result;
		}
		
		public static ScheduleDataWithMst FindAtSlotId( this IList<ScheduleDataWithMst> self, int slotId )
		{
			var result = self.Find( c => c.ScheduleData.SlotId == slotId );

			return result;
		}
		
		public static bool IsInvalidWorkId( this ScheduleDataWithMst self )
		{
			return ( self.ScheduleData.WorkId == 0 );
		}
		
		public static ScheduleDataWithMst GetCurrentScheduleData( this IList<ScheduleDataWithMst> self )
		{
			ScheduleDataWithMst result = self.Find( c => ( c.ScheduleData.WorkResultType == WORK_RESULT_TYPE.NON && ( 1 <= c.ScheduleData.SlotId && c.ScheduleData.SlotId <= ScheduleConst.SLOT_MAX ) ) );
			
			return result;
		}
		
		public static int SafeGetSlotId( this ScheduleDataWithMst self )
		{
			// self must be non-null; only a null inner ScheduleData falls back to slot 1.
			return self.ScheduleData.SafeGetSlotId();
		}
	}
}
