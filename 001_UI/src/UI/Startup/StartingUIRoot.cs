/*
 * Waits on the starting screen until the player taps HitScreen or a timer of
 * Settings.UISettings.StartingSceneTime ends, then fades out and loads the first-loading UI; the
 * timer advances only through DoUpdate.
 */
using System;
using Common;
using UI.Startup.FirstLoading;
using Common.UI;
using Settings = Common.Settings;

namespace UI.Startup
{
	public sealed class StartingUIRoot : StartupUIRootBase
	{
		private readonly Timer mTimer = Timer.Create();

		protected override void DoAwake()
		{
			Action load = () =>
			{
				FadeManager.FadeOut(LevelLoader.LoadFirstLoadingUI);
			};

			var hitScreen = new WidgetUI(gameObject, "HitScreen");
			hitScreen.mClicked += () => { load(); };
			mTimer.Duration = Settings.UISettings.StartingSceneTime;
			mTimer.mEnded += () => { load(); };
		}

		protected override void DoUpdate()
		{
			mTimer.Update();
		}
	}
}
