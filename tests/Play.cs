using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in's player loop is one per process: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Runs the game as the host program does: a first scene booted on a fresh engine, frames, and the host's
	/// typed commands.
	/// </summary>
	internal sealed class Play
	{
		public readonly UnityPlayer.Host mHost = new UnityPlayer.Host();

		private static GameServer.Server sServer;

		/// <summary>
		/// The server stand-in, one for the test process: the game keeps its entry point in statics, as a
		/// device keeps it for the life of the program.
		/// </summary>
		public static string ServerUrl
		{
			get
			{
				if (sServer == null)
				{
					sServer = new GameServer.Server();
					sServer.Start(0);
				}
				return sServer.Url;
			}
		}

		public Play(string scene, string server = null)
		{
			EngineLoop.Reset();
			mHost.Start(server, scene);
		}

		/// <summary>Runs frames until the condition holds; false when it still does not after maxFrames.</summary>
		public bool Until(Func<bool> condition, int maxFrames = 3000)
		{
			for (int i = 0; i < maxFrames; i++)
			{
				if (condition())
				{
					return true;
				}
				EngineLoop.RunFrame();
			}
			return condition();
		}

		/// <summary>One of the host's commands (tap PATH, type PATH TEXT, frames N ...); returns what it printed.</summary>
		public string Do(string command)
		{
			var output = new StringWriter();
			mHost.Execute(command, output);
			return output.ToString();
		}

		/// <summary>
		/// Until the login flow reaches Home: the title's login (GameClientProtocol.Prestart, PaymentManager.Init), then the scenes a
		/// menu screen runs with (Global, SystemScene) and the screen's own scene.
		/// </summary>
		public void Enter(string scene)
		{
			Assert.True(Until(() => Application.loadedLevelName == "TitleUI"), Application.loadedLevelName + Screen());
			Do("frames 60");
			LordaNia.GameClientProtocol.Prestart();
			Do("wait 3");
			Application.LoadLevel("Global");
			Application.LoadLevelAdditive("SystemScene");
			Do("frames 3");
			for (int i = 0; i < 100 && LordaNia.ShopLineupBillingTable.Items == null; i++)
			{
				Do("wait 0.1");
			}
			LordaNia.PaymentManager.Init();
			Application.LoadLevel(scene);
		}

		/// <summary>The host's `show`: the screen as text.</summary>
		public string Screen()
		{
			return Do("show");
		}
	}
}
