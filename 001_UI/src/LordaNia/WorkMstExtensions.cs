/*
 * Queries over work master rows: id lists filtered by work type, rows filtered by rank and type or
 * by an allowed id list, the distinct ranks or open ids of a type, and the attribute of a live
 * work. The business, lesson and live id-list methods all forward to ToWorkIdListAtWorkType.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	public static class WorkMstExtensions
	{
		public static List<WorkMst> GetCanSelectWorkList( this IList<WorkMst> self, IList<int> canSelectWorkIdList, WORK_TYPE workType )
		{
			// A row needs both its id in canSelectWorkIdList and the given type.
			var result = self.Where( c => c.WorkId.ContainsAny( canSelectWorkIdList ) && c.WorkType == workType ).ToList();

			return result;
		}

		public static int[] ToWorkIdListAtBusiness( this IList<WorkMst> self )
		{
			return self.ToWorkIdListAtWorkType( WORK_TYPE.BUSINESS );
		}
		
		public static int[] ToWorkIdListAtLesson( this IList<WorkMst> self )
		{
			return self.ToWorkIdListAtWorkType( WORK_TYPE.LESSON );
		}

		public static int[] ToWorkIdListAtLive( this IList<WorkMst> self )
		{
			return self.ToWorkIdListAtWorkType( WORK_TYPE.LIVE );
		}

		public static int[] ToWorkIdListAtWorkType( this IList<WorkMst> self, WORK_TYPE workType )
		{
			var result = self.Where( c => ( c.WorkType == workType ) ).Select( c => c.WorkId ).ToArray();
			
			return result;
		}

		public static int[] ToWorkIdList( this IList<WorkMst> self )
		{
			var result = self.Select( c => c.WorkId ).ToArray();
			
			return result;
		}
		
		public static List<WorkMst> GetWotkListToRank( this IList<WorkMst> self, int workRank, WORK_TYPE workType )
		{
			var result = self.Where( c => c.WorkRank == workRank && c.WorkType == workType ).ToList();

			return result;
		}

		public static List<int> GetWorkRankList( this IList<WorkMst> self, WORK_TYPE workType )
		{
			// Distinct removes repeated ranks, so each rank appears once however many rows share
			// it.
			var result = self.Where( c => c.WorkType == workType ).Select( c => c.WorkRank ).Distinct().ToList();

			return result;
		}
		
		public static List<int> GetWorkOpenIdList( this IList<WorkMst> self, WORK_TYPE workType )
		{
			var result = self.Where( c => c.WorkType == workType ).Select( c => c.OpenId ).Distinct().ToList();

			return result;
		}

		public static ATTRIBUTE_TYPE GetAttributeType( this WorkMst self )
		{
			// A null row or a non-live type gives NON before any table lookup.
			if ( ( self == null ) || ( self.WorkType.IsLive() == false ) )
			{
				return ATTRIBUTE_TYPE.NON;
			}

			// For a live work, TypeId is matched against LiveUniqId in LiveTable; no match also
			// gives NON.
			var liveMst = LiveTable.Items.Find( c => c.LiveUniqId == self.TypeId );

			return ( liveMst != null ) ? liveMst.AttributeType : ATTRIBUTE_TYPE.NON;
		}
	}
}
