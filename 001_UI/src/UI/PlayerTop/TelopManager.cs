/*
 * Holds the current telop text and raises mChangeTelop on every assignment, even when the text is
 * unchanged. InitEvent drops all subscribers.
 */
namespace UI.PlayerTop
{
	using SydeRel;

	public static class TelopManager
	{
		private static string mTelop;

		public static event System.Action mChangeTelop;

		public static string Telop
		{
			get
			{
				return mTelop;
			}
			set
			{
				mTelop = value;
				mChangeTelop.Call();
			}
		}

		public static void InitEvent()
		{
			mChangeTelop = null;
		}
	}
}
