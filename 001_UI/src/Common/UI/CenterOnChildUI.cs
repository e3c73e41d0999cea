using System;
using UnityEngine;
using SydeRel;
using NGUILibrary;

namespace Common.UI
{
	/// <summary>
	/// Wraps a UICenterOnChild: mCentered is raised each time a child is centred, and
	/// mChangedCenteredObject only when the centred child differs from the previous one.
	/// </summary>
	public class CenterOnChildUI
	{
		readonly UICenterOnChild mCenterOnChild;
		GameObject mCenteredObject;

		public Action<GameObject> mCentered;
		public Action<GameObject> mChangedCenteredObject;

		public CenterOnChildUI(UICenterOnChild centerOnChild)
		{
			mCenterOnChild = centerOnChild;
			mCenterOnChild.onCenter += OnCenter;
		}

		public CenterOnChildUI(GameObject gameObject) :
			this(gameObject.GetComponentWithLog<UICenterOnChild>())
		{
		}

		public CenterOnChildUI(GameObject parent, string path) :
			this(parent.FindGameObjectWithLog(path))
		{
		}

		void OnCenter(GameObject centeredObject)
		{
			var isChanged = mCenteredObject != centeredObject;
			mCenteredObject = centeredObject;
			if (mCentered != null)
			{
				mCentered(centeredObject);
			}
			if (isChanged && mChangedCenteredObject != null)
			{
				mChangedCenteredObject(centeredObject);
			}
		}

		/// <summary>
		/// Centres on the child nearest the middle of the view.
		/// </summary>
		public void CenterOn()
		{
			mCenterOnChild.Recenter();
		}

		/// <summary>
		/// Springs the view to target.
		/// </summary>
		public void CenterOn(GameObject target)
		{
			mCenterOnChild.CenterOn(target);
		}

		/// <summary>
		/// Moves the view to target at once.
		/// </summary>
		public void CenterOnImmediate(GameObject target)
		{
			mCenterOnChild.CenterOnImmediate(target);
		}

		/// <summary>
		/// Moves the view to target at once.
		/// </summary>
		public void CenterOnImmediate(Transform target)
		{
			mCenterOnChild.CenterOnImmediate(target);
		}
	}
}
