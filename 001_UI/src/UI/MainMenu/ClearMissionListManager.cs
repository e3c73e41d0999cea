/*
 * Collects mission-clear results in a static list until OpenClearDialog hands them to
 * MissionClearDialogUI, which shows them one at a time. Once the dialog reports completion, the
 * list is cleared and onCompleted runs.
 */
using System;
using System.Collections.Generic;
using SydeRel;
using LordaNia;

namespace UI.MainMenu
{
	/// <summary>
	/// クリアミッション一覧管理.
	/// </summary>
	public static class ClearMissionListManager
	{
		private static readonly List<MissionClearData> mClearMissionIdList = new List<MissionClearData>();

		/// <summary>
		/// 一気に追加.
		/// </summary>
		/// <param name="clearMissionIdList"></param>
		public static void AddRange(IList<MissionClearData> clearMissionIdList)
		{
			mClearMissionIdList.AddRange(clearMissionIdList);
		}

		/// <summary>
		/// 一気に追加
		/// </summary>
		/// <param name="param"></param>
		public static void AddRange(GameClientProtocol.JsonRecvParamNotifyMissionClearListR param)
		{
			AddRange(param.mission_clear_list);
		}

		/// <summary>
		/// クリアダイアログを表示.
		/// </summary>
		public static void OpenClearDialog(Action onCompleted = null)
		{
			MissionClearDialogUI.OpenIfNotNullOrEmpty(mClearMissionIdList, () =>
			{
				// With an empty list the dialog is skipped, but this callback still runs at once.
				mClearMissionIdList.Clear();
				onCompleted.Call();
			});
		}
	}
}
