/*
 * Keeps one persistent UI root that survives scene loads and registers two recording-bridge
 * callbacks using this GameObject's name and method-name strings.
 */
using UnityEngine;
using SydeRel;
using Common;
using Kayac.Lobi.SDK;

namespace UI
{
	public class LobiRecUIRoot : UIRootBase
	{
		private static LobiRecUIRoot mInstance;
		
		public static LobiRecUIRoot Instance {
			get
			{
				return mInstance;
			}
		}
		
		public LobiRecUIRoot()
		{

		}
		
		protected override void DoAwake ()
		{
			// Instance stays null until DoAwake runs; any later awake overwrites it.
			mInstance = this;
			GameObjectExtensions.DontDestroyOnLoad (gameObject);

			LobiRecBridge.RegisterMicEnableErrorObserver (name, "MicEnableErrorCallback");
			LobiRecBridge.RegisterDismissingPostVideoViewNotification (name, "DismissingPostVideoViewCallback");
		}
		
		protected override void DoStart ()
		{

		}
	}
}
