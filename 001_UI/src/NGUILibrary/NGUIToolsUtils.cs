using UnityEngine;

namespace NGUILibrary
{
	/// <summary>
	/// Helpers over NGUITools.
	/// </summary>
	public static class NGUIToolsUtils
	{
		/// <summary>
		/// Adds a copy of original under the grid's object and asks the grid to lay its children
		/// out again, so the new child takes its place at once.
		/// </summary>
		public static GameObject AddChild(this UIGrid grid, GameObject original)
		{
			var child = NGUITools.AddChild(grid.gameObject, original);
			grid.Reposition();
			return child;
		}
	}
}
