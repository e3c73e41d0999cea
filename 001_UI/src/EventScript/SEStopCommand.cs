/*
 * Constructing an SEStopCommand creates an empty SEStopCommandData and passes it to the static
 * mCreated handler; nothing is read from the arguments.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class SEStopCommandData
	{
		/// <summary>ビルダー。</summary>
		public SEStopCommandData()
		{
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class SEStopCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<SEStopCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public SEStopCommand(SydeRel.EventScript.CommandArugments args)
		{
			mCreated.Call(new SEStopCommandData());
		}
	}
}
