// Stand-in of the Unity player (the host program): boots the engine stand-in and runs the game's first scene.
using System;

namespace UnityPlayer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			Console.Error.WriteLine("UnityPlayer: the player loop is not joined up yet.");
			return 0;
		}
	}
}
