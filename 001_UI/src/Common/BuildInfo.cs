using Common;
using UnityEngine;

namespace Common
{
	//===========================================================================
	/// <summary>
	/// ビルド情報
	/// </summary>
	public static class BuildInfo
	{
		/** ビルド番号 */
		public const string BUILD_NUMBER = "{build}";
		/** ビルド作成日時 */
		public const string BUILD_DATE = "2015/06/17 19:04:55\u300054\u300017131";
		/** SVNリビジョン */
		public const string SVN_REVISION = "{svn}";
		/** コンパイルオプション */
		public const string SCRIPTING_DEFINE_SYMBOLS = "DISABLE_DEBUG_MENU;USE_ASSETBUNDLE;DISABLE_DEBUG_LOG_CALLBACK;ENABLE_DOWNLOAD_SOUND_DATA;SERVER_AWS_REL;USE_FELLO;LOBI_REC;DEACTIVE_SCREEN_SHOT;DISABLE_LIVE_DEBUG;ENABLE_RELEASE;LOBI_REC";
	}
}
