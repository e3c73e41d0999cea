using Common;

namespace UI
{
	/// <summary>
	/// Root of the work game screen (markers, timer, combo, pause button); the work scene drives
	/// the game through the objects under it, and UI.WorkGame.WorkGameUI on the same object
	/// reports the work level.
	/// </summary>
	public sealed class WorkGameUIRoot : UIRootBase
	{
		/// <summary>
		/// Cohesion used for the level checks instead of the group's; -1 means unset.
		/// </summary>
		public static int debug_Cohesion = -1;
	}
}
