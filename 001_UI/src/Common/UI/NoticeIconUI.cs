using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// The badge on a menu button: shown with the count of new items while there are any.
	/// </summary>
	public class NoticeIconUI
	{
		readonly GameObject mGameObject;
		readonly NullableLabelUI mCountLabelUI;

		public NoticeIconUI(GameObject parent, string path)
		{
			mGameObject = parent.FindGameObjectWithLog(path);
			mCountLabelUI = new NullableLabelUI(mGameObject, "Label");
		}

		public void SetNoticeCount(int count)
		{
			SetDisp(false, count);
		}

		/// <summary>
		/// isDisp shows the badge even with no count (e.g. a free draw is waiting).
		/// </summary>
		public void SetDisp(bool isDisp, int count)
		{
			mGameObject.SetActive(isDisp || count > 0);
			mCountLabelUI.SetText(count > 0 ? count.ToString() : string.Empty);
		}
	}
}
