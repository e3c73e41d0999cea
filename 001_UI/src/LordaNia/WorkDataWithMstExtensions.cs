/*
 * Filters and picks over work records joined with master data: by WorkMst.WorkType, by
 * BusinessMst.WorkCharType, and by WorkMst.LostEnergy through the FindMin and
 * FindNearestOrLessOrDefault helpers.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	public static class WorkDataWithMstExtensions
	{
		public static IList<WorkDataWithMst> FindAllBusiness( this IList<WorkDataWithMst> self )
		{
			var result = self.FindAll( c => c.WorkMst.WorkType == WORK_TYPE.BUSINESS );
			
			return result;
		}
		
		public static IList<WorkDataWithMst> FindAllLesson( this IList<WorkDataWithMst> self )
		{
			var result = self.FindAll( c => c.WorkMst.WorkType == WORK_TYPE.LESSON );
			
			return result;
		}
		
		public static IList<WorkDataWithMst> FindAllLive( this IList<WorkDataWithMst> self )
		{
			var result = self.FindAll( c => c.WorkMst.WorkType == WORK_TYPE.LIVE );
			
			return result;
		}

		/// <summary>
		/// Reads BusinessMst rather than WorkMst, so every record in self needs BusinessMst set or
		/// the lambda throws.
		/// </summary>
		public static IList<WorkDataWithMst> FindAllCenterBusiness( this IList<WorkDataWithMst> self )
		{
			var result = self.FindAll( c => c.BusinessMst.WorkCharType == WORK_CHAR_TYPE.CENTER );
			
			return result;
		}
		
		public static IList<WorkDataWithMst> FindAllGroupBusiness( this IList<WorkDataWithMst> self )
		{
			var result = self.FindAll( c => c.BusinessMst.WorkCharType == WORK_CHAR_TYPE.GROUP );
			
			return result;
		}
		
		public static WorkDataWithMst FindMinLostEnergy( this IList<WorkDataWithMst> self )
		{
			var result = self.FindMin( c => c.WorkMst.LostEnergy );
			
			return result;
		}

		/// <summary>
		/// The choice rests on FindNearestOrLessOrDefault, comparing each record's
		/// WorkMst.LostEnergy with the lostEnergy argument.
		/// </summary>
		public static WorkDataWithMst FindLostEnergyNearestOrLess( this IList<WorkDataWithMst> self, int lostEnergy )
		{
			WorkDataWithMst result = self.FindNearestOrLessOrDefault( lostEnergy, c => c.WorkMst.LostEnergy );
			
			return result;
		}

		/// <summary>
		/// Keeps works that are not in selectedWorkList and whose type is in
		/// WorkTypeUtils.BasicWorkTypeList. The result is an array typed as IList, so calling Add
		/// or Remove on it throws NotSupportedException.
		/// </summary>
		public static IList<WorkDataWithMst> FindAllUnselect( this IList<WorkDataWithMst> self, IList<WorkDataWithMst> selectedWorkList )
		{
			var result = self.Where( c => ( c.ContainsAny( selectedWorkList ) == false && c.WorkMst.WorkType.ContainsAny( WorkTypeUtils.BasicWorkTypeList ) ) ).ToArray();

			return result;
		}
	}
}
