// Stand-in of the Lobi core SDK's API bridge: the service is not available here, so requests are not sent and no callback comes.
namespace Kayac.Lobi.SDK
{
	public static class LobiCoreAPIBridge
	{
		/// <summary>
		/// Would send the name and answer to callbackMethodName on gameObjectName; not available, so
		/// nothing is sent and false is returned.
		/// </summary>
		public static bool UpdateUserName(string gameObjectName, string callbackMethodName, string name)
		{
			return false;
		}
	}
}
