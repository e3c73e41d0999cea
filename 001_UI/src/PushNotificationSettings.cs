using LordaNia;

/// <summary>
/// The push notifications the game schedules: the one telling that energy is full again.
/// </summary>
public static class PushNotificationSettings
{
	/// <summary>
	/// スタミナ全回復通知のID
	/// </summary>
	private const int ENERGY_RECOVERY_ID = 1;

	/// <summary>
	/// スタミナが全回復する時刻に通知を予約する（満タンなら予約しない）
	/// </summary>
	public static void RegistEnergyRecovery()
	{
		ReleaseEnergyRecovery();
		if (PlayerDataManager.IsEnergyMax)
		{
			return;
		}
		PushNotificationManager.Regist(ENERGY_RECOVERY_ID, PlayerDataManager.GetTimeFullRecoveryEnergy(), "スタミナが全回復しました");
	}

	/// <summary>
	/// スタミナ全回復通知を取り消す
	/// </summary>
	public static void ReleaseEnergyRecovery()
	{
		PushNotificationManager.Release(ENERGY_RECOVERY_ID);
	}
}
