/*
 * Debug overlay root whose only wiring is a skip button under Front/CommandRoot that raises
 * SkipButtonEvent.
 */
using System;
using UnityEngine;
using SydeRel;
using Common;
using NGUILibrary.Event;
using Common.Settings;

namespace UI
{
	public class LiveArcadeDebugUIRoot : UIRootBase
	{
		public event Action SkipButtonEvent;

		void Awake()
		{
			InitCommands();
		}

		private void InitCommands()
		{
			var cmdRoot = gameObject.FindDeepWithLog("CommandRoot");
			var root = gameObject.FindGameObjectWithLog("Front/CommandRoot");

			var skipButton = new Common.UI.NullableWidgetUI(root, "SkipButton");
			// The event is read at click time, so later subscribers still receive the click.
			skipButton.mClicked = () =>
								  {
									  SkipButtonEvent.Call();
								  };
		}
	}
}
