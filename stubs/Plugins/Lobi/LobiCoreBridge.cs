// Stand-in of the Lobi core SDK's native bridge: its screens are not available here, so nothing opens.
namespace Kayac.Lobi.SDK
{
	public static class LobiCoreBridge
	{
		public static void PresentProfile()
		{
		}
	}
}
