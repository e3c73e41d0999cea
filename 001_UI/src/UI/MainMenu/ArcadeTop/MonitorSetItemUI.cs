using Common.UI;
using UnityEngine;

namespace UI.MainMenu.ArcadeTop
{
	/// <summary>
	/// MonitorSetUIから値を受け取り、適切なUIに当てはめるUI
	/// </summary>
	public sealed class MonitorSetItemUI
	{
		private readonly MonitorSetCardUI mMonitorSetCardUI;

		/// <summary>
		/// 初期化する
		/// </summary>
		/// <param name="gameObject">コンストラクトに投げるゲームオブジェクト</param>
		public MonitorSetItemUI(GameObject gameObject)
		{
			// The card UI is looked up as a child of the given object. SetDisp passes data
			// straight to it.
			mMonitorSetCardUI = new MonitorSetCardUI(gameObject, "MonitorSetCardUI");
		}

		/// <summary>
		/// 画面表示を更新する
		/// </summary>
		/// <param name="data">画面表示更新に使用するデータ</param>
		public void SetDisp(MonitorSetData data)
		{
			mMonitorSetCardUI.SetDisp(data);
		}
	}
}
