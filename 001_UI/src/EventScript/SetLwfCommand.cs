/*
 * Constructing a SetLwfCommand reads Name and Path as strings from args[1] and args[2], and Depth
 * as an int through args.ToInt(3). It builds a SetLwfCommandData and passes it to the static
 * mCreated handler. The three properties are set only in the data's constructor.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class SetLwfCommandData
	{
		/// <summary>プロパティ。</summary>
		public string Name { get; private set; }

		/// <summary>プロパティ。</summary>
		public string Path { get; private set; }

		/// <summary>プロパティ。</summary>
		public int Depth { get; private set; }

		/// <summary>ビルダー。</summary>
		public SetLwfCommandData(string name, string path, int depth)
		{
			Name = name;
			Path = path;
			Depth = depth;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class SetLwfCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<SetLwfCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public SetLwfCommand(SydeRel.EventScript.CommandArugments args)
		{
			// The arguments follow the command name: Name, Path, Depth.
			mCreated.Call(new SetLwfCommandData(args[1], args[2], args.ToInt(3)));
		}
	}
}
