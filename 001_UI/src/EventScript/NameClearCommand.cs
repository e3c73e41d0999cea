/*
 * Constructing a NameClearCommand creates an empty NameClearCommandData and passes it to the
 * static mCreated handler. That handler is set from outside and can be read only by the command
 * class; the arguments are ignored.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class NameClearCommandData
	{
		/// <summary>ビルダー。</summary>
		public NameClearCommandData()
		{
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class NameClearCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<NameClearCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public NameClearCommand(SydeRel.EventScript.CommandArugments args)
		{
			mCreated.Call(new NameClearCommandData());
		}
	}
}
