/*
 * Holds one scroll row made of a "Top" and a "Bottom" content card. SetDisp always fills the top
 * card, fills the bottom card only when its data is not null, and hides it otherwise. Both SetDisp
 * and SetActive reset the row's local scale first.
 */
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.ArcadeMenu.ArcadeCameraAdjust
{
	public sealed class MonitorSetItemUI : IActivable
	{
		private readonly GameObject mGameObject;
		public MonitorSetContentUI mTop;
		public MonitorSetContentUI mBottom;

		public MonitorSetItemUI(GameObject gameObject)
		{
			mGameObject = gameObject;
			mTop = new MonitorSetContentUI(gameObject, "Top");
			mBottom = new MonitorSetContentUI(gameObject, "Bottom");
		}

		public void SetDisp(MonitorSetItemUIData topData, MonitorSetItemUIData bottomData)
		{
			mGameObject.ResetLocalScale();
			mTop.SetDisp(topData);

			if (bottomData != null)
			{
				mBottom.SetDisp(bottomData);
			}

			mBottom.SetActive(bottomData != null);
		}

		public void SetActive(bool isActive)
		{
			mGameObject.ResetLocalScale();
			mGameObject.SetActive(isActive);
		}
	}
}
