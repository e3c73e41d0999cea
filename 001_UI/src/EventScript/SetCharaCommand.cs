/*
 * Constructing a SetCharaCommand reads args[1] as the Name and converts args[2] into a
 * SetPositionType with args.ToEnum. It then passes the resulting SetCharaCommandData to the static
 * mCreated handler. What happens to text that names no SetPositionType member is up to ToEnum.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class SetCharaCommandData
	{
		/// <summary>プロパティ。</summary>
		public string Name { get; private set; }

		/// <summary>プロパティ。</summary>
		public SetPositionType Position { get; private set; }

		/// <summary>ビルダー。</summary>
		public SetCharaCommandData(string name, SetPositionType position)
		{
			Name = name;
			Position = position;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class SetCharaCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<SetCharaCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public SetCharaCommand(SydeRel.EventScript.CommandArugments args)
		{
			// The arguments follow the command name: Name, Position.
			mCreated.Call(new SetCharaCommandData(args[1], args.ToEnum<SetPositionType>(2)));
		}
	}
}
