/*
 * Constructing a BGMStopCommand creates an empty BGMStopCommandData and passes it to the static
 * mCreated handler, which outside code assigns; the command's arguments are never read.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class BGMStopCommandData
	{
		/// <summary>ビルダー。</summary>
		public BGMStopCommandData()
		{
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class BGMStopCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<BGMStopCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public BGMStopCommand(SydeRel.EventScript.CommandArugments args)
		{
			mCreated.Call(new BGMStopCommandData());
		}
	}
}
