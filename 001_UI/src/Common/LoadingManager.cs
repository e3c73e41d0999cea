using System;
using UnityEngine;
using SydeRel;
using LordaNia;
using Common.UI;

namespace Common
{
	/// <summary>
	/// The two loading indicators of the system UI: the small one (shown while a server sync runs,
	/// or while a screen asks for it) and the large full-screen one with tips (shown between
	/// screens on request). Update keeps them in step every frame. Until Init, or after Dispose,
	/// every call does nothing.
	/// </summary>
	public static class LoadingManager
	{
		const string SMALL_PATH = "Loading/Small";
		const string LARGE_PATH = "Loading/Large";
		const string TIPS_PATH = "Tips";

		static GameObject mSmallObject;
		static GameObject mLargeObject;
		static WidgetUI mTipsUI;
		static bool mIsSmallActive;
		static bool mIsLargeActive;

		/// <summary>
		/// True once the indicators are set up.
		/// </summary>
		public static bool IsLoaded
		{
			get { return mSmallObject != null; }
		}

		public static void Init(GameObject systemUIRoot)
		{
			mSmallObject = systemUIRoot.FindGameObjectWithLog(SMALL_PATH);
			mLargeObject = systemUIRoot.FindGameObjectWithLog(LARGE_PATH);
			mTipsUI = new WidgetUI(mLargeObject, TIPS_PATH);
			mIsSmallActive = false;
			mIsLargeActive = false;
			Update();
		}

		public static void Dispose()
		{
			mSmallObject = null;
			mLargeObject = null;
			mTipsUI = null;
			mIsSmallActive = false;
			mIsLargeActive = false;
		}

		public static void Update()
		{
			if (!IsLoaded)
			{
				return;
			}
			mSmallObject.SetActive(mIsSmallActive || GameClientProtocol.IsSync);
			mLargeObject.SetActive(mIsLargeActive);
		}

		public static void SetIsSmallActive(bool isSmallActive)
		{
			mIsSmallActive = isSmallActive;
			Update();
		}

		public static void ActiveSmall()
		{
			SetIsSmallActive(true);
		}

		public static void DeactiveSmall()
		{
			SetIsSmallActive(false);
		}

		public static void ActiveLarge()
		{
			mIsLargeActive = true;
			Update();
		}

		/// <summary>
		/// ActiveLarge that may be called before the system UI exists (then it does nothing).
		/// </summary>
		public static void SafeActiveLarge()
		{
			if (!IsLoaded)
			{
				return;
			}
			ActiveLarge();
		}

		public static void DeactiveLarge()
		{
			mIsLargeActive = false;
			Update();
		}

		public static void SetTipsDepthRecursively(int depth)
		{
			if (mTipsUI == null)
			{
				return;
			}
			mTipsUI.SetDepthRecursively(depth);
		}
	}
}
