using SydeRel;
using System;
using UnityEngine;

namespace UI.SubMenu
{
	/// <summary>
	/// The present screen object is created once and shared by every loader through the static
	/// fields.
	/// </summary>
	public sealed class PresentUILoader
	{
		private static GameObject mPresentUIRootObject = null;
		private static PresentUIRoot mPresentUIRoot = null;

		private readonly GameObject mGameObject;
		private Action mCompleted;
		public PresentUILoader( GameObject gameObject)
		{
			mGameObject = gameObject;

			// Loading is asynchronous. Load relies on this callback having run and set
			// mPresentUIRoot.
			if ( mPresentUIRootObject == null)
			{
				Loader.LoadGameObject<PresentUIRoot>( prefab =>
				{
					mPresentUIRootObject = prefab.InstantiateWithoutClone();
					mPresentUIRoot = mPresentUIRootObject.SafeGetComponent<PresentUIRoot>();
					// Each Load sets this handler again, so it uses the calling loader's object
					// and completion callback. The callback runs once and is then dropped.
					mPresentUIRoot.mBacked = () =>
					{
						mGameObject.ChangeActive( mPresentUIRootObject);
						mCompleted.Call();
						mCompleted = null;
					};
				});
			}
		}

		public void Load( Action onCompleted = null)
		{
			mCompleted = onCompleted;
			mPresentUIRoot.mBacked = () =>
			{
				mGameObject.ChangeActive( mPresentUIRootObject);
				mCompleted.Call();
				mCompleted = null;
			};
			mPresentUIRoot.ChangeActive( mGameObject);
		}
	}
}
