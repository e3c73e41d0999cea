/// <summary>
/// Energy recovery is counted on the server's clock: each ping reply sets the game clock
/// (CTimeManager) to the server time it carries.
/// </summary>
public static class EnergyTimeManager
{
	/// <summary>
	/// サーバー時刻を反映する
	/// </summary>
	/// <param name="serverTime">サーバー時刻の文字列</param>
	public static void SetServerTime(string serverTime)
	{
		CTimeManager.setServerTime(serverTime);
	}
}
