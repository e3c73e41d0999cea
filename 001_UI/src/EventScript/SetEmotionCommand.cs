/*
 * Constructing a SetEmotionCommand takes the strings at args[1] and args[2] as Name and Type,
 * builds a SetEmotionCommandData and passes it to the static mCreated handler. Unlike the face
 * command, Type is kept as a raw string, not converted to an enum.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class SetEmotionCommandData
	{
		/// <summary>プロパティ。</summary>
		public string Name { get; private set; }

		/// <summary>プロパティ。</summary>
		public string Type { get; private set; }

		/// <summary>ビルダー。</summary>
		public SetEmotionCommandData(string name, string type)
		{
			Name = name;
			Type = type;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class SetEmotionCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<SetEmotionCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public SetEmotionCommand(SydeRel.EventScript.CommandArugments args)
		{
			// The arguments follow the command name: Name, Type.
			mCreated.Call(new SetEmotionCommandData(args[1], args[2]));
		}
	}
}
