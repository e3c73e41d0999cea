using UnityEngine;

namespace UI.MessageBox
{
	/// <summary>
	/// ボタンの種類
	/// </summary>
	public enum MessageBoxButtonType
	{
		/// <summary>
		/// OK is 0, so an unset button type reads as OK.
		/// </summary>
		OK = 0, //OKボタン.
		CANSEL, //キャンセルボタン.
		YES, //YESボタン.
		NO, //NOボタン.
	}

	/// <summary>
	/// ボタン位置
	/// </summary>
	public enum MessageBoxButtonPos
	{
		LEFT = 0, //左.
		RIGHT, //右.
		CENTER, //中央.
	}

	/// <summary>
	/// 利用するエラーメッセージボックスの種類
	/// </summary>
	public enum ERROR_TYPE
	{
		/// <summary>
		/// ERROR_SESSION is 0, the value of an unset error type field.
		/// </summary>
		ERROR_SESSION = 0, //セッションエラー.
		ERROR_MAINTENANCE, //メンテナンス中エラー.
		ERROR_NO_HANDLING_RPC, //ハンドリングされていないRPCのエラー.
		ERROR_APPLICATION_EXCEPTION, //アプリケーション例外エラー.
		ERROR_RESOURCE_UPDATE, //リソース更新エラー.
		ERROR_NOT_LATEST_VERSION_ANDROID, //最新バージョンではありません.
		ERROR_NOT_LATEST_VERSION_IOS, //最新バージョンではありません.
		ERROR_TITLE, //タイトルへ戻る.
	}
}
