// Stand-in of the game's server, on 127.0.0.1 only.
using System;

namespace GameServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			Console.Error.WriteLine("GameServer: not joined up yet.");
			return 0;
		}
	}
}
