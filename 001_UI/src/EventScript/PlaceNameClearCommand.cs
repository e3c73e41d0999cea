/*
 * Constructing a PlaceNameClearCommand creates an empty PlaceNameClearCommandData and passes it to
 * the static mCreated handler. Because mCreated is static, one handler serves every instance, and
 * a new assignment replaces the old one.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class PlaceNameClearCommandData
	{
		/// <summary>ビルダー。</summary>
		public PlaceNameClearCommandData()
		{
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class PlaceNameClearCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<PlaceNameClearCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public PlaceNameClearCommand(SydeRel.EventScript.CommandArugments args)
		{
			mCreated.Call(new PlaceNameClearCommandData());
		}
	}
}
