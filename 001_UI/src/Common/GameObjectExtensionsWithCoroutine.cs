using UnityEngine;

namespace Common
{
	/// <summary>
	/// GameObjectの拡張メソッドの中のうち、CoroutineUtilsのメソッドを内部で呼ぶ拡張メソッドです。
	/// </summary>
	public static class GameObjectExtensionsWithCoroutine
	{
		//	処理速度向上のためフレーム終了まで遅らせる
		//	呼び出すと GameObject.SetActive( isActive ) になります。
		public static void SetActiveSafe( this GameObject self, bool isActive )
		{
			// Activation is immediate and deactivation waits a frame, so false then true in one
			// frame ends inactive.
			if( isActive )
			{
				self.SetActive( isActive );
			}
			else
			{
				CoroutineUtils.CallWaitForOneFrame( () =>
				{
					self.SetActive( isActive );
				} );
			}
		}
	}
}
