/*
 * Constructing a SetCharaAccCommand takes the strings at args[1] and args[2] as Name and Acc,
 * builds a SetCharaAccCommandData and passes it to the static mCreated handler. Both values are
 * passed on as they are, and neither can change after construction.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class SetCharaAccCommandData
	{
		/// <summary>プロパティ。</summary>
		public string Name { get; private set; }

		/// <summary>プロパティ。</summary>
		public string Acc { get; private set; }

		/// <summary>ビルダー。</summary>
		public SetCharaAccCommandData(string name, string acc)
		{
			Name = name;
			Acc = acc;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class SetCharaAccCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<SetCharaAccCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public SetCharaAccCommand(SydeRel.EventScript.CommandArugments args)
		{
			// The arguments follow the command name: Name, Acc.
			mCreated.Call(new SetCharaAccCommandData(args[1], args[2]));
		}
	}
}
