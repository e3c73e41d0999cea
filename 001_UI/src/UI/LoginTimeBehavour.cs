/*
 * Shows how long ago the last login was, recomputed every frame from UnixTime.NowDateTime. Whole
 * days take priority, then whole hours, then minutes, each formatted through its own dialog text
 * id. Before SetLastLoginTime is called, the default DateTime makes the day count large.
 */
using UnityEngine;
using NGUILibrary;
using LordaNia;
using Common;
using System;

namespace UI {
	public class LoginTimeBehavour : CachableMonoBehaviour {

		Common.UI.LabelUI mLabelUI;

		DateTime mLastLoginTime = new DateTime();
		
		public void SetLastLoginTime(DateTime lastLogin) {
			mLastLoginTime = lastLogin;
		}

		public void SetLastLoginTime(string lastLogin) {
			SetLastLoginTime(DateTime.Parse(lastLogin));
		}

		void Awake() {
			mLabelUI = new Common.UI.LabelUI(gameObject);
		}

		void Update() {
			TimeSpan lastLoginTimeSpan = UnixTime.NowDateTime - mLastLoginTime;
			int day = lastLoginTimeSpan.Days;
			int hour = lastLoginTimeSpan.Hours;
			int minute = lastLoginTimeSpan.Minutes;
			int second = lastLoginTimeSpan.Seconds;
			
			if(0 < day) {
				mLabelUI.SetText(SYSTEM_DIALOG_ID.SUB_MENU_035, day);
			} else if(0 < hour) {
				mLabelUI.SetText(SYSTEM_DIALOG_ID.SUB_MENU_034, hour);
			} else {
				// Leftover seconds round the minutes up: 4 min 10 s shows 5, and 0 min 0 s shows
				// 0.
				minute += (0 < second) ? 1 : 0;
				mLabelUI.SetText(SYSTEM_DIALOG_ID.SUB_MENU_033, minute);
			}
		}
	}
}
