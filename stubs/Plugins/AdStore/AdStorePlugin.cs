// Stand-in of the ad tracking plugin AdStorePlugin: does nothing (nothing is sent).
public static class AdStorePlugin
{
	public static void track(string appId, string advertiserId, string parameters)
	{
	}

	public static void doEvent(string appKey, string eventKey, string eventName)
	{
	}
}
