using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class BGMCommandData
	{
		/// <summary>プロパティ。</summary>
		public string CueName { get; private set; }

		/// <summary>ビルダー。</summary>
		public BGMCommandData(string cueName)
		{
			CueName = cueName;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class BGMCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<BGMCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public BGMCommand(SydeRel.EventScript.CommandArugments args)
		{
			// The arguments follow the command name: CueName.
			mCreated.Call(new BGMCommandData(args[1]));
		}
	}
}
