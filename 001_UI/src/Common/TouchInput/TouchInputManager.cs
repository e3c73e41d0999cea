using UnityEngine;

namespace Common.TouchInput
{
	/// <summary>
	/// Touch input for the live game, where both lanes are tapped at the same time.
	/// </summary>
	public static class TouchInputManager
	{
		/// <summary>
		/// ライブ用のタッチ入力にする（複数タッチを受け付ける）
		/// </summary>
		public static void Init()
		{
			Input.multiTouchEnabled = true;
		}
	}
}
