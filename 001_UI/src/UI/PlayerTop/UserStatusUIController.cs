/*
 * Binds the status header to UserStatusManager. Each label starts empty and is rewritten from the
 * manager whenever its event fires, and the cash button opens the pay shop. Nothing is filled
 * until the manager's setters run after Init, because the handlers only react to later changes.
 * Experience and energy each share one refresh across several events, and the energy display is
 * driven through a RecoveryTimeBehaviour callback.
 */
namespace UI.PlayerTop
{
	using Common.UI;
	using SydeRel;
	using LordaNia;

	using UnityEngine;

	public sealed class UserStatusUIController
	{
		public UserStatusUIController()
		{
		}

		public static void Init(GameObject gameObject, string name)
		{
			Init(gameObject.FindGameObjectWithLog(name));
		}

		public static void Init(GameObject gameObject)
		{
			var root = gameObject;

			var levelLabelUI = new LabelUI(root, "LevelLabel");
			levelLabelUI.SetEmpty();
			UserStatusManager.m_ChangeLevel += () =>
			{
				levelLabelUI.SetText(UserStatusManager.Level);
			};

			InitCristalUI(root);
			InitCashButton(root);
			InitHeartUI(root);
			InitExpUI(root);
			InitEnergy(root);
		}

		private static void InitCristalUI(GameObject root)
		{
			var cristalLabelUI = new LabelUI(root, "CristalNumberLabel");
			cristalLabelUI.SetEmpty();
			UserStatusManager.m_ChangeCristal += () =>
			{
				cristalLabelUI.SetText(UserStatusManager.Cristal);
			};
		}

		private static void InitCashButton(GameObject root)
		{
			var cashButton = new SpriteUI(root, "CashButton");
			// Gated immediately, unlike the shortcut buttons: a click needs no sync in progress
			// and no tutorial running.
			cashButton.mCanClick += () => GameClientProtocol.IsSync == false && TutorialManager.IsNotPlayingTutorial
					&& TutorialManager.IsNotPlayingArcadeTutorial;
			cashButton.mClicked += () =>
			{
				PlayerTopUIRoot.CallClickedCashButtonUI(() => Common.LevelLoader.Transit("ShopPayUI"));
			};
		}

		private static void InitHeartUI(GameObject root)
		{
			var hertLabelUI = new LabelUI(root, "HeartNumberLabel");
			hertLabelUI.SetEmpty();
			UserStatusManager.m_ChangeHeart += () =>
			{
				hertLabelUI.SetText(UserStatusManager.Heart);
			};
		}

		private static void InitExpUI(GameObject root)
		{
			var expNumberLabelUI = new LabelUI(root, "ExpNumberLabel");
			var expBarUI = new SpriteUI(root, "ExpBar");

			expNumberLabelUI.SetEmpty();

			// Runs on current or max experience changes. The bar uses PlayerDataManager.ExpRatio
			// rather than the two manager values.
			System.Action expSetter = () =>
				{
					expNumberLabelUI.SetText(SYSTEM_DIALOG_ID.SYSTEM_008, UserStatusManager.CurrentExp, UserStatusManager.MaxExp);
					expBarUI.SetFillAmount(PlayerDataManager.ExpRatio);
				};
			UserStatusManager.m_ChangeCurrentExp += expSetter;
			UserStatusManager.m_ChangeMaxExp += expSetter;
		}

		private static void InitEnergy(GameObject root)
		{
			var energyNumberLabelUI = new LabelUI(root, "EnergyNumberLabel");
			var energyBarUI = new SpriteUI(root, "EnergyBar");
			var energyRecoveryTimeRemain = root.FindGameObjectWithLog("EnergyRemainTimeLabel");
			var recoveryTimeComponent = energyRecoveryTimeRemain.AddComponent<RecoveryTimeBehaviour>();

			energyNumberLabelUI.SetEmpty();

			// Any of the three energy events re-initialises the timer with the latest remaining
			// time, 300 and an mm:ss format. The label, bar and format are refreshed inside the
			// timer's callback.
			System.Action energySetter = () =>
			{
				recoveryTimeComponent.Init(UserStatusManager.RemainTimeEnergy, 300, "mm:ss", () =>
				{
					energyNumberLabelUI.SetText(SYSTEM_DIALOG_ID.SYSTEM_009, PlayerDataManager.Energy, PlayerDataManager.EnergyMax);

					// InverseLerp clamps to 0..1, so 30 of 50 fills 0.6, and a max of 0 gives 0.
					var ratio = Mathf.InverseLerp(0, PlayerDataManager.EnergyMax, PlayerDataManager.Energy);
					energyBarUI.SetFillAmount(ratio);

					// SYSTEM_010 is the default format; SYSTEM_011 replaces it when energy is
					// full.
					recoveryTimeComponent.SetFormat(SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SYSTEM_010));

					if (PlayerDataManager.IsEnergyMax)
					{
						recoveryTimeComponent.SetFormat(SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SYSTEM_011));
					}
				});
			};

			UserStatusManager.m_ChangeCurrentEnergy += energySetter;
			UserStatusManager.m_ChangeMaxEnergy += energySetter;
			UserStatusManager.m_ChangeRemainTimeEnergy += energySetter;
		}
	}
}
