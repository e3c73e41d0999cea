using Talvorix.Application.Cache;
using SydeRel;

namespace Common
{
	/// <summary>
	/// Debug-only settings kept in the application cache: whether the debug labels are shown.
	/// </summary>
	public static class DebugSaveDataManager
	{
		/// <summary>
		/// デバッグラベルを表示するかどうか
		/// </summary>
		private static bool mIsActiveDebugLabel;

		/// <summary>
		/// デバッグラベルを表示にして保存
		/// </summary>
		public static void ActiveDebugLabel()
		{
			mIsActiveDebugLabel = true;
			Save();
		}

		/// <summary>
		/// デバッグラベルを非表示にして保存
		/// </summary>
		public static void DeactiveDebugLabel()
		{
			mIsActiveDebugLabel = false;
			Save();
		}

		private static void Save()
		{
			ApplicationCache.Save("IsActiveDebugLabel", mIsActiveDebugLabel.ToString());
		}

		/// <summary>
		/// ロード
		/// </summary>
		public static void Load()
		{
			ApplicationCache.Load("IsActiveDebugLabel", val => mIsActiveDebugLabel = val.ToBooleanOrDefault(false));
		}

		/// <summary>
		/// 削除。保存値を消し、ラベルは非表示に戻る。
		/// </summary>
		public static void Delete()
		{
			mIsActiveDebugLabel = false;
			ApplicationCache.Save("IsActiveDebugLabel", string.Empty);
		}
	}
}
