/*
 * Sets the same active state on each IActivable in the list.
 */
using System.Collections.Generic;
using SydeRel;

public static class IActivableExtensions
{
	public static void SetActiveAll( this IList<IActivable> self, bool isActive )
	{
		self.ForEach( c =>
		{
			c.SetActive( isActive );
		} );
	}
}
