using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class JumpCommandData
	{
		/// <summary>プロパティ。</summary>
		public string Name { get; private set; }

		/// <summary>ビルダー。</summary>
		public JumpCommandData(string name)
		{
			Name = name;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class JumpCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<JumpCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public JumpCommand(SydeRel.EventScript.CommandArugments args)
		{
			// The arguments follow the command name: Name.
			mCreated.Call(new JumpCommandData(args[1]));
		}
	}
}
