/*
 * Sets up the persistent system UI. On awake it registers itself as the static instance, keeps
 * itself across scene loads and removes several child objects. It then binds each dialog, loading,
 * message, fade and tap-effect manager to a named child. Update drives tap effects, and destroy
 * clears the instance.
 */
using Common;
using Common.UI;
using SydeRel;
using UI.ArcadeEnergyLackDialog;
using UI.EnergyLackDialog;
using UI.MessageBox;
using UnityEngine;

namespace UI
{
	public sealed class SystemUIRoot : UIRootBase
	{
		/*
			フィールド
		*/

		private static SystemUIRoot mInstance;

		/*
			関数
		*/

		public static SystemUIRoot Instance => mInstance;

		protected override void DoAwake()
		{
			SystemUIRoot.mInstance = this;
			this.gameObject.DontDestroyOnLoad();

			{
				var label = this.gameObject.FindGameObject("PayMoneyBuyDialog");

				if (label != null)
				{
					label.Destroy();
				}
			}

			// Runs before ErrorMessageBoxManager.Set; InitErrorMessageBoxManager below calls
			// FirstInit again after Set.
			ErrorMessageBoxManager.FirstInit();

			// 昔作った黒い点の残骸を消す
			var hit_screen_label = this.gameObject.FindGameObject("KeyboardManager/HitScreen");
			if (hit_screen_label != null)
			{
				hit_screen_label.Destroy();
			}

			EnergyLackDialogManager.Init(this.gameObject, "EnergyLackDialog");
			ArcadeEnergyLackDialogManager.Init(this.gameObject, "ArcadeEnergyLackDialog");
			SkillDetailDialogManager.Init(this.gameObject, "SkillDetailDialog");
			CostumeDetailDialogManager.Init(this.gameObject, "CostumeDetailDialog");
			ItemDetailDialogManager.Init(this.gameObject, "ItemDetailDialog");
			TutorialDialogUI.Init(this.gameObject, "TutorialDialog");
			MaintenanceDialogUI.Init(this.gameObject, "MaintenanceDialog");
			PictureDetailDialogManager.Init(this.gameObject, "PictureDetailDialog");
			PictureViewManager.Init(this.gameObject, "PictureView");
			LoadingManager.Init(this.gameObject);
			MessageBoxManager.Set(this.gameObject, "MessageBox");
			this.InitErrorMessageBoxManager();
			FadeManager.SetSystemUIFade(this.gameObject, "Fade");
			TapEffectManager.Init(this.gameObject);

			const string SCREEN_SHOT_BUTTON = "ScreenShotButton";

			// Found with a log, then destroyed on every awake.
			var screenShotObject = base.gameObject.FindGameObjectWithLog(SCREEN_SHOT_BUTTON);
		
			screenShotObject.Destroy();
		}

		/// <summary>
		/// Public, so the error message box can be bound to this object again from outside.
		/// </summary>
		public void InitErrorMessageBoxManager()
		{
			ErrorMessageBoxManager.Set(this.gameObject, "ErrorMessageBox");
			ErrorMessageBoxManager.FirstInit();
		}

		/**
		*	スクリーンショットボタンを消す
		*/
		private void DeactiveScreenShotButtonUI()
		{
		}

		protected override void DoStart()
		{
		}

		

		protected override void DoUpdate()
		{
			TapEffectManager.Update();
		}

		protected override void DoOnDestroy()
		{
			// Clears the instance so Instance returns null once this object is destroyed.
			SystemUIRoot.mInstance = null;
		}
	}
}
