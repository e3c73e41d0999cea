/*
 * Constructing a ShakePositionCommand reads Name from args[1], and X, Y and Duration as floats
 * through args.ToFloat at indexes 2, 3 and 4. It builds a ShakePositionCommandData and passes it
 * to the static mCreated handler. Argument 0 is never read here, and the values are not checked
 * before they reach the handler.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class ShakePositionCommandData
	{
		/// <summary>プロパティ。</summary>
		public string Name { get; private set; }

		/// <summary>プロパティ。</summary>
		public float X { get; private set; }

		/// <summary>プロパティ。</summary>
		public float Y { get; private set; }

		/// <summary>プロパティ。</summary>
		public float Duration { get; private set; }

		/// <summary>ビルダー。</summary>
		public ShakePositionCommandData(string name, float x, float y, float duration)
		{
			Name = name;
			X = x;
			Y = y;
			Duration = duration;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class ShakePositionCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<ShakePositionCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public ShakePositionCommand(SydeRel.EventScript.CommandArugments args)
		{
			// The arguments follow the command name: Name, X, Y, Duration.
			mCreated.Call(new ShakePositionCommandData(args[1], args.ToFloat(2), args.ToFloat(3), args.ToFloat(4)));
		}
	}
}
