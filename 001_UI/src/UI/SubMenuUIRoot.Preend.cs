using System;
using SydeRel;

namespace UI
{
	public sealed partial class SubMenuUIRoot
	{
		/// <summary>
		/// Slides the menu out, then calls onCompleted. The back button, escape and the player-top
		/// menu buttons all leave this screen through here.
		/// </summary>
		private void Preend(Action onCompleted = null)
		{
			var syncTaskList = new SyncTaskList(onCompleted);
			syncTaskList.AddTask(this.mSlideAnimator.StartOut);
			syncTaskList.Start();
		}
	}
}
