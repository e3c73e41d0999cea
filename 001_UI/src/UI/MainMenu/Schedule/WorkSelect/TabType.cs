using UnityEngine;

namespace UI.MainMenu.Schedule.WorkSelect
{
	public enum TabType
	{
		/// <summary>
		/// LESSON is 0, the tab an unset field selects.
		/// </summary>
		LESSON, //レッスン.
		BUSINESS, //お仕事.
		LIVE, //ライブ.
	}
}
