/*
 * Forwards to a NoticeDialogUI that is made only when path resolves under a non-null parent; every
 * member checks mInstance first.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// NoticeDialogUI whose object may be absent: then it shows nothing and raises nothing.
	/// </summary>
	public class NullableNoticeDialogUI
	{
		readonly NoticeDialogUI mInstance;

		public NullableNoticeDialogUI(GameObject parent, string path)
		{
			var gameObject = parent != null ? parent.FindGameObject(path) : null;
			if (gameObject == null)
			{
				return;
			}
			// The dialog looks path up again under parent itself.
			mInstance = new NoticeDialogUI(parent, path);
		}

		/// <summary>
		/// With no dialog an assigned handler is dropped, so reading it back gives null.
		/// </summary>
		public Action ClosedAct
		{
			get { return mInstance != null ? mInstance.ClosedAct : null; }
			set
			{
				if (mInstance != null)
				{
					mInstance.ClosedAct = value;
				}
			}
		}

		public void SetActive(bool isActive)
		{
			if (mInstance == null)
			{
				return;
			}
			mInstance.SetActive(isActive);
		}
	}
}
