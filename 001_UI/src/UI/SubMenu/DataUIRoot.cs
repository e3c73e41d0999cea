/*
 * Runs the data sub-menu. Title and base slide in on enable, and escape is allowed only once that
 * slide finishes. The back button and escape both slide out before calling Back. The OK button
 * opens the bridge dialog under Front/Dialog, and a scene change announced by SceneChangeManager
 * triggers a slide-out with no follow-up action.
 */
using UnityEngine;

using SydeRel;

using Common;
using Common.Settings;
using Common.UI;

namespace UI.SubMenu
{
	public sealed class DataUIRoot : SubMenuUIRootBase
	{
		private SlideAnimController mSlideAnimManager;
		private WidgetUI mBackButton;
		private WidgetUI mOKButton;

		private BridgeDialogUI mBridgeDialogUI;

		protected override void DoAwake()
		{
			this.mSlideAnimManager = new SlideAnimController(base.gameObject, new string[]
			{
				"Back/Title",
				"Back/Base"
			});
			this.mBackButton = new WidgetUI(base.gameObject, "Back/Title/BackButton");
			this.mOKButton = new WidgetUI(base.gameObject, "Back/Base/Panel/OKButton");
			this.mBridgeDialogUI = new BridgeDialogUI(base.gameObject, "Front/Dialog", true);

			// Slides the panels out when SceneChangeManager announces a scene change, passing no
			// completion action, so Back is not called on this path.
			SceneChangeManager.mChangeScene += delegate()
			{
				mSlideAnimManager.StartOutAnim(null);
			};
			this.mBackButton.mClicked += delegate()
			{
				this.mSlideAnimManager.StartOutAnim(delegate
				{
					this.Back();
				});
			};
			
			this.mOKButton.mClicked += delegate()
			{
				this.mBridgeDialogUI.Open();
			};
			this.mBackButton.SetClickedSE(IdolButtonType.CANCEL);
			
			mBackButton.SetCanClickAndLongPressWhenSync(false);
			mOKButton.SetCanClickAndLongPressWhenSync(false);
		}

		protected override void DoOnEnable()
		{
			this.mSlideAnimManager.StartInAnim(delegate
			{
				this.CanEscape = true;
			});
		}

		protected override void DoOnEscape()
		{
			this.mSlideAnimManager.StartOutAnim(delegate
			{
				this.Back();
			});
		}
	}
}
