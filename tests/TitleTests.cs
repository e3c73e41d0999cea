using UnityEngine;
using Xunit;

namespace Tests
{
	public class TitleTests
	{
		[Fact]
		public void ANewUserTypesANameAndReachesHome()
		{
			var log = new System.IO.StreamWriter("/tmp/jobA-test.log") { AutoFlush = true }; System.Console.SetError(log);
			var play = Play.LoginToHome("Tester");
		}
	}
}
