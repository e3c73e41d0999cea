/*
 * Lookups, id lists, filters and counts over work records, with overloads for bare WorkData,
 * matched on its own WorkId, and for WorkDataWithMst, matched on its WorkMst fields. ToWithMstList
 * wraps bare records so the WithMst overloads can be used on them.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	public static class WorkDataExtensions
	{
		public static bool GetCanGetWorkGrade( this WorkMst self )
		{
			// Only exactly 1 counts as true.
			return self.CanGetWorkGrade == 1;
		}

		public static WorkData FindAtWorkId( this IList<WorkData> self, int workId )
		{
			var result = self.Find( c => c.WorkId == workId );

			return result;
		}

		public static WorkDataWithMst FindAtWorkId( this IList<WorkDataWithMst> self, int workId )
		{
			var result = self.Find( c => c.WorkMst.WorkId == workId );

			return result;
		}

		/// <summary>
		/// Ids come out in list order, with repeats kept.
		/// </summary>
		public static int[] GetWorkIdList( this IList<WorkData> self )
		{
			var result = self.Select( c => c.WorkId ).ToArray();
			
			return result;
		}

		public static int[] GetWorkIdList( this IList<WorkDataWithMst> self )
		{
			var result = self.Select( c => c.WorkMst.WorkId ).ToArray();
			
			return result;
		}

		/// <summary>
		/// Each FindAll method returns a new List, so adding to or removing from it leaves self
		/// unchanged.
		/// </summary>
		public static List<WorkDataWithMst> FindAllAtWorkType( this IList<WorkDataWithMst> self, WORK_TYPE workType )
		{
			var result = self.Where( c => ( c.WorkMst.WorkType == workType ) ).ToList();

			return result;
		}

		/// <summary>
		/// Both type and rank must match; rank alone is FindAllAtWorkRank.
		/// </summary>
		public static List<WorkDataWithMst> FindAllAtWorkTypeRank( this IList<WorkDataWithMst> self, WORK_TYPE workType, int workRank )
		{
			var result = self.Where( c => ( c.WorkMst.WorkType == workType ) && ( c.WorkMst.WorkRank == workRank ) ).ToList();

			return result;
		}

		public static List<WorkDataWithMst> FindAllAtWorkRank( this IList<WorkDataWithMst> self, int workRank )
		{
			var result = self.Where( c => ( c.WorkMst.WorkRank == workRank ) ).ToList();

			return result;
		}

		public static List<WorkDataWithMst> FindAllAtWorkOpenId( this IList<WorkDataWithMst> self, int openId )
		{
			var result = self.Where( c => ( c.WorkMst.OpenId == openId ) ).ToList();

			return result;
		}
		
		public static int CountAtWorkType( this IList<WorkDataWithMst> self, WORK_TYPE workType )
		{
			var result = self.Count( c => c.WorkMst.WorkType == workType );

			return result;
		}

		/// <summary>
		/// One new wrapper per record, in the same order.
		/// </summary>
		public static List<WorkDataWithMst> ToWithMstList( this IList<WorkData> self )
		{
			var result = self.Select( c => new WorkDataWithMst( c ) ).ToList();

			return result;
		}
	}
}
