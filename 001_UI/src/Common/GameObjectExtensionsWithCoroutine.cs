using System.Collections.Generic;
using UnityEngine;

namespace Common
{
	/// <summary>
	/// GameObjectの拡張メソッドの中のうち、CoroutineUtilsのメソッドを内部で呼ぶ拡張メソッドです。
	/// </summary>
	public static class GameObjectExtensionsWithCoroutine
	{
		private static readonly HashSet<GameObject> mDeactivating = new HashSet<GameObject>();

		//	処理速度向上のためフレーム終了まで遅らせる
		//	呼び出すと GameObject.SetActive( isActive ) になります。
		public static void SetActiveSafe( this GameObject self, bool isActive )
		{
			// Activation is immediate and deactivation waits a frame; an activation in that frame
			// cancels the waiting deactivation, so false then true in one frame ends active.
			if( isActive )
			{
				mDeactivating.Remove( self );
				self.SetActive( isActive );
			}
			else
			{
				mDeactivating.Add( self );
				CoroutineUtils.CallWaitForOneFrame( () =>
				{
					if( mDeactivating.Remove( self ) )
					{
						self.SetActive( isActive );
					}
				} );
			}
		}
	}
}
