/*
 * Behaviour that rewrites a countdown label each frame toward the Unix-time limit given by Init
 * and runs a callback once when the limit is reached.
 */
using Common;
using SydeRel;
using LordaNia;
using UnityEngine;
using Common.UI;
using System;

namespace UI.MainMenu.Event
{


	/// <summary>
	/// イベント残り時間表示のビヘイビアー
	/// </summary>
	public sealed class EventRemainingTimeBehavour : CachableMonoBehaviour
	{
		private const uint PER_DAY = 60 * 60 * 24;
		private const uint PER_HOUR = 60 * 60;
		private const uint PER_MIN = 60;
		#region State

		/// <summary>残り時間ラベル</summary>
		LabelUI mLabelUI;
		/// <summary>期限</summary>
		uint mTimeLimit;
		/// <summary>0になったら行う処理</summary>
		Action mTimeLimitAction;

		#endregion State

		#region Using

		public void Init(uint timeLimit, Action timeLimitAct = null)
		{

			this.mTimeLimit = timeLimit;
			this.mTimeLimitAction = timeLimitAct;
		}

		#endregion Using

		#region Private

		/// <summary>スタート</summary>
		private void Start()
		{

			this.mLabelUI = new LabelUI(this.gameObject);

		}

		private void Update()
		{

			uint nowUT = UnixTime.NowTime;
			var remainingTimeSecond = mTimeLimit - UnixTime.NowTime;

			bool isEventEnd = false;
			// The subtraction above is unsigned, so after the limit it wraps to a huge value; this
			// check replaces it with 0 and marks the end.
			if (mTimeLimit <= nowUT)
			{

				remainingTimeSecond = 0;
				isEventEnd = true;
			}

			var day = remainingTimeSecond / PER_DAY;
			remainingTimeSecond -= day * PER_DAY;
			var hour = remainingTimeSecond / PER_HOUR;
			remainingTimeSecond -= hour * PER_HOUR;
			var min = remainingTimeSecond / PER_MIN;
			remainingTimeSecond -= min * PER_MIN;
			var sec = remainingTimeSecond;


			// Under one day shows hours, minutes and seconds, e.g. 3725 s left gives 1, 2, 5.
			if (day < 1)
			{

				this.mLabelUI.SetText(SYSTEM_DIALOG_ID.EVENT_002, hour, min, sec);
			}
			else
			{

				var date = UnixTime.UnixEpoch.AddSeconds(mTimeLimit);
				// At a day or more, counts whole days up to 23:59:59 of the limit's calendar date,
				// e.g. a limit at 10:00 seen from 10:00 three days earlier gives 3 days 13:59:59,
				// shown as 3.
				var convtDate = new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
				var convtUt = (uint)convtDate.Subtract(UnixTime.UnixEpoch).TotalSeconds;
				remainingTimeSecond = convtUt - nowUT;
				day = remainingTimeSecond / PER_DAY;
				this.mLabelUI.SetText(SYSTEM_DIALOG_ID.EVENT_001, day);
			}


			if (isEventEnd)
			{

				this.mLabelUI.SetText(SYSTEM_DIALOG_ID.EVENT_003);
				// The callback is cleared after its call so it runs once, while the end text is
				// still set on each later frame.
				mTimeLimitAction.Call();
				mTimeLimitAction = null;
			}
		}
		#endregion Private
	}
}
