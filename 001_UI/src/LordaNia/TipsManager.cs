/*
 * Rotates tip messages. Set loads a list of tip ids, and Update, called repeatedly, shows a random
 * tip, holds it for a countdown, then picks another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia {
	public static class TipsManager {

		private static readonly List<string> mTipsIndexList = new List<string>();

		private static int NEXT_TIPS_TIME {
			get { return Application.targetFrameRate * 5; }
		}
		private static int mNextTipsCount = 0;
		private static int mCurrentTipeNo = -1;

		public static void Init() {
			mTipsIndexList.Clear();
			mNextTipsCount = 0;
			mCurrentTipeNo = -1;
		}

		public static void Set(string text) {
			// Strips the brackets and splits on commas, so "[3,7,12]" gives "3", "7" and "12".
			var array = text.Replace("[", string.Empty).Replace("]", string.Empty).Split(',');
			mTipsIndexList.Set(array);
		}

		public static void Update(Action<string> setText) {
			if (mTipsIndexList.IsNullOrEmpty()) {
				return;
			}

			if (mCurrentTipeNo == -1) {
				var index = RandomUtils.Range(mTipsIndexList.Count);
				var tipsIndexString = mTipsIndexList.ElementAtOrDefault(index);
				var tipsIndex = tipsIndexString.ToIntOrDefault(0);
				var tipsMst = TipsTable.Items.Find(v => v.TipsId == tipsIndex);
				// An id not found in TipsTable shows nothing, and the next call draws again.
				if (tipsMst == null) {
					return;
				}

				mCurrentTipeNo = tipsIndex;

				var text = tipsMst.Message.Replace("<br>", "\n");
				setText.Invoke(text);
				// At 60 fps this is 300 calls, about five seconds when Update is called once per
				// frame.
				mNextTipsCount = NEXT_TIPS_TIME;
			}
			else {
				mNextTipsCount--;
				if (mNextTipsCount <= 0) {
					mCurrentTipeNo = -1;
				}
			}
		}
	}
}
