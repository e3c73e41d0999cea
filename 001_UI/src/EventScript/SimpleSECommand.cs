using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class SimpleSECommandData
	{
		/// <summary>The cue text as written: "CueName" or "CueName:CueSheetName".</summary>
		public string CueName { get; private set; }

		/// <summary>The cue name part of <see cref="CueName"/>.</summary>
		public string SplittedCueName { get { return SECueNameUtils.GetCueName(CueName); } }

		/// <summary>The cue sheet part of <see cref="CueName"/>, or empty text when there is none.</summary>
		public string SplittedCueSheetName { get { return SECueNameUtils.GetCueSheetName(CueName); } }

		/// <summary>ビルダー。</summary>
		public SimpleSECommandData(string cueName)
		{
			CueName = cueName;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class SimpleSECommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<SimpleSECommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public SimpleSECommand(SydeRel.EventScript.CommandArugments args)
		{
			// Argument 1 is the cue ("CueName" or "CueName:CueSheetName").
			mCreated.Call(new SimpleSECommandData(args[1]));
		}
	}
}
