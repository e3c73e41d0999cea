/*
 * Drives sub-menu slide-in and slide-out for up to two parts: an optional title that slides on the
 * left and an optional base panel that slides on the right. The constructor records each part's
 * transform through TransformKeepBehaviour.Init. Each Start or Ready call rebuilds the part list
 * and hands it to a SlideAnimManagerInSubMenu built from the sub-menu in and out settings.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Common;
using Common.Settings;

namespace UI
{
	public sealed class SlideAnimController
	{
		private readonly GameObject mGameObject;
		private readonly GameObject mTitleObject;
		private readonly GameObject mBaseObject;

		private readonly SlideAnimManagerInSubMenu mSlideAnimManager;

		public SlideAnimController(GameObject root, string titleName = null, string baseName = null)
		{
			mGameObject = root;

			// A null or empty name leaves that part's field null, so CreateDatas omits it from
			// every animation.
			if (titleName.IsNotNullOrEmpty())
			{
				mTitleObject = root.FindGameObjectWithLog(titleName);
				var titleComponent = mTitleObject.SafeGetComponent<TransformKeepBehaviour>();
				titleComponent.Init();
			}

			if (baseName.IsNotNullOrEmpty())
			{
				mBaseObject = root.FindGameObjectWithLog(baseName);
				var baseComponent = mBaseObject.SafeGetComponent<TransformKeepBehaviour>();
				baseComponent.Init();
			}

			mSlideAnimManager = new SlideAnimManagerInSubMenu(SubMenuUISettings.InData,
															  SubMenuUISettings.OutData);
		}

		/// <summary>
		/// names holds the title name first and the base panel name second.
		/// </summary>
		public SlideAnimController(GameObject root, string[] names)
			: this(root, names[0], names[1])
		{
		}

		public void StartInAnim(Action act = null)
		{
			mSlideAnimManager.StartInAnim(() =>
			                              {
				                              act.Call();
			                              }, CreateDatas());
		}

		public void ReadyInAnim()
		{
			mSlideAnimManager.ReadyInAnim(CreateDatas());
		}

		public void StartOutAnim(Action act = null)
		{
			// When the root fails IsNotNullOrInactive, nothing is animated and act is not called.
			if (mGameObject.IsNotNullOrInactive())
			{
				mSlideAnimManager.StartOutAnim(() =>
				                               {
					                               act.Call();
				                               }, CreateDatas());
			}
		}

		private SlideAnimManagerInSubMenuData[] CreateDatas()
		{
			List<SlideAnimManagerInSubMenuData> dataList = new List<SlideAnimManagerInSubMenuData>();
			if (mTitleObject != null)
			{
				dataList.Add(new SlideAnimManagerInSubMenuData(mTitleObject, SlideAnimType.LEFT));
			}
			
			if(mBaseObject != null)
			{
				dataList.Add(new SlideAnimManagerInSubMenuData(mBaseObject, SlideAnimType.RIGHT));
			}

			return dataList.ToArray();
		}
	}
}
