/*
 * Constructing a PlaceNameCommand wraps the string at args[1] as the Name of a new
 * PlaceNameCommandData and passes it to the static mCreated handler. Name has a private setter, so
 * the data stays as it was built.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class PlaceNameCommandData
	{
		/// <summary>プロパティ。</summary>
		public string Name { get; private set; }

		/// <summary>ビルダー。</summary>
		public PlaceNameCommandData(string name)
		{
			Name = name;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class PlaceNameCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<PlaceNameCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public PlaceNameCommand(SydeRel.EventScript.CommandArugments args)
		{
			// The arguments follow the command name: Name.
			mCreated.Call(new PlaceNameCommandData(args[1]));
		}
	}
}
