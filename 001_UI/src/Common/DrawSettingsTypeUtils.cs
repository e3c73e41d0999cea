/*
 * Provides every DrawSettingsType value as one cached array, and turns each value into a display
 * name read from SystemDialogTable.
 */
using System.Collections.Generic;
using SydeRel;
using LordaNia;

namespace Common
{
	public static class DrawSettingsTypeUtils
	{
		/// <summary>
		/// リスト
		/// </summary>
		public static readonly DrawSettingsType[] mList = EnumUtils.GetValues<DrawSettingsType>();

		/// <summary>
		/// リストを取得
		/// </summary>
		public static DrawSettingsType[] List
		{
			get { return mList; }
		}
		
		/// <summary>
		/// 名前に変換
		/// </summary>
		/// <returns>名前</returns>
		public static string ToName(this DrawSettingsType self)
		{
			switch (self)
			{
			case DrawSettingsType.BACK_SCREEN:     		return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_148);
			case DrawSettingsType.LIGHT_EFFECT: 		return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_149);
			case DrawSettingsType.MARKER_TAP_SOUND:		return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_150);
			case DrawSettingsType.PICTURE_CUT_IN_DISP:	return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_151);
			// A value with no case here gets an empty string as its label rather than an error, so
			// each new enum member needs its own case to show a name.
			default: return string.Empty;
			}
		}
	}
}
