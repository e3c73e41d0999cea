// Stand-in of the game's server, on 127.0.0.1 only: `GameServer --port 8080` runs GameServer.Server until Ctrl+C.
using System;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = 8080;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--port" && i + 1 < args.Length)
				{
					if (!int.TryParse(args[++i], out port))
					{
						Console.Error.WriteLine("usage: GameServer [--port N]");
						return 1;
					}
				}
			}
			Server server = new Server();
			port = server.Start(port);
			Console.WriteLine("GameServer listening on http://127.0.0.1:" + port);
			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (sender, e) =>
			{
				e.Cancel = true;
				stop.Set();
			};
			stop.WaitOne();
			server.Stop();
			return 0;
		}
	}
}
