/*
 * Adds checks on any IEquipable that tell whether a burst skill is set, treating a burst skill id
 * of 0 as none.
 */
namespace LordaNia{
	public static class IEquipableExtensions{
		//====================================================================================================
		
		public static bool IsInvalidBurstSkillId(this IEquipable self){
			return self.BurstSkillId == 0;
		}
		
		public static bool IsValidBurstSkillId(this IEquipable self){
			return !self.IsInvalidBurstSkillId();
		}
	}
}
