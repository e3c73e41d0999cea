using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// TabListUI whose root object may be absent: then it shows nothing and raises nothing.
	/// </summary>
	public class NullableTabListUI<T> where T : struct
	{
		readonly TabListUI<T> mInstance;

		public NullableTabListUI(GameObject parent, string path)
		{
			var gameObject = parent != null ? parent.FindGameObject(path) : null;
			if (gameObject == null)
			{
				return;
			}
			mInstance = new TabListUI<T>(gameObject);
		}

		public Action<T> mClicked
		{
			set
			{
				if (mInstance != null)
				{
					mInstance.mClicked = value;
				}
			}
		}

		public void SetDisp(T selected)
		{
			if (mInstance == null)
			{
				return;
			}
			mInstance.SetDisp(selected);
		}
	}
}
