using System;

namespace EventScript
{
	/// <summary>
	/// Waits for a tap on the hit screen (<see cref="HitScreenUI"/>) before the script goes on; while
	/// skipping it ends at once.
	/// </summary>
	public sealed class InputWaitCommand : SydeRel.EventScript.CommandBase
	{
		private HitScreenUI mHitScreenUI;

		/// <summary>ビルダー。</summary>
		public InputWaitCommand(SydeRel.EventScript.CommandArugments args)
		{
		}

		protected override void DoStart()
		{
			if (EventScriptManager.IsSkipping)
			{
				return;
			}
			IsEnd = false;
			mHitScreenUI = new HitScreenUI();
			mHitScreenUI.mClicked += () => IsEnd = true;
		}

		protected override void DoDispose()
		{
			if (mHitScreenUI != null)
			{
				mHitScreenUI.Dispose();
				mHitScreenUI = null;
			}
		}
	}
}
