using Common;
using UnityEngine;

namespace Test
{
	/// <summary>
	/// Root of the log checker screen, loaded additively at boot and kept over every scene until
	/// Global.Dispose destroys it. Instance is null until its DoAwake has run.
	/// </summary>
	public sealed class LogCheckerUIRoot : UIRootBase
	{
		private static LogCheckerUIRoot mInstance;

		public static LogCheckerUIRoot Instance
		{
			get { return mInstance; }
		}

		protected override void DoAwake()
		{
			mInstance = this;
			Object.DontDestroyOnLoad(gameObject);
		}

		protected override void DoOnDestroy()
		{
			if (mInstance == this)
			{
				mInstance = null;
			}
		}
	}
}
