/*
 * Plays the startup logo: on awake it loads option save data, initialises sound, fades in and
 * loads the logo animation. The animation plays a system voice on its sound event, and when it
 * ends the screen fades out and loads the title UI. One frame after start, the checker UI root is
 * loaded additively.
 */
using System;
using Common;
using UI.Startup.FirstLoading;

namespace UI.Startup
{
	public sealed class LogoUIRoot : StartupUIRootBase
	{
		private Common_TAITOLOGO mCommonLogo;

		protected override void DoAwake()
		{
			OptionSaveDataManager.Load(null);
			SoundManager.Init();
			FadeManager.FadeIn();

			Action load = () => {
				FadeManager.FadeOut(LevelLoader.LoadTitleUI);
			};

			mCommonLogo = new Common_TAITOLOGO(gameObject, "LogoLwf");
			mCommonLogo.Load(() =>
			{
				mCommonLogo.LabelStart(false);
			});

			mCommonLogo.mSoundEvent = () => SystemVoiceManager.PlayFromLocal(SystemVoiceType.CI);
			mCommonLogo.mEndEvent = () => { load(); };
		}

		protected override void DoStart()
		{
			CoroutineUtils.CallWaitForOneFrame(() => BootChecker.LoadAdditiveCheckerUIRoot());
		}

		protected override void DoUpdate(){ }
	}
}
