/*
 * Checks that the game's classes, reached through Common.AsyncState, are compiled into the
 * assembly named Assembly-CSharp.
 */
using System;
using Xunit;

namespace Tests
{
	public class BuildTests
	{
		[Fact]
		public void TheGameAssemblyHoldsTheFirstCommitsClasses()
		{
			Type type = typeof(Common.AsyncState);
			Assert.Equal("Assembly-CSharp", type.Assembly.GetName().Name);
		}
	}
}
