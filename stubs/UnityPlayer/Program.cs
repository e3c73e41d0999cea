// Stand-in of the Unity player (the host program): boots the engine stand-in and runs the game's first scene.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace UnityPlayer
{
	/// <summary>
	/// `UnityPlayer [--server URL] [first scene]`: frames run in real time while commands are read from standard
	/// input (see <see cref="Host"/>); answers go to standard output, the game's log to standard error.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			string server = null;
			string scene = null;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--server" && i + 1 < args.Length)
				{
					server = args[++i];
				}
				else if (scene == null)
				{
					scene = args[i];
				}
			}

			// Standard input is read on its own thread; the player loop stays on this one.
			BlockingCollection<string> lines = new BlockingCollection<string>();
			Thread reader = new Thread(() =>
			{
				string line;
				while ((line = Console.In.ReadLine()) != null)
				{
					lines.Add(line);
				}
				lines.CompleteAdding();
			});
			reader.IsBackground = true;

			Host host = new Host();
			host.Start(server, scene);
			reader.Start();
			while (true)
			{
				string line;
				if (lines.TryTake(out line, (int)(host.UntilNextFrame * 1000)))
				{
					if (!host.Execute(line, Console.Out))
					{
						break;
					}
					Console.Out.Flush();
				}
				else if (lines.IsCompleted)
				{
					break;
				}
				else
				{
					host.Idle();
				}
			}
			return 0;
		}
	}
}
