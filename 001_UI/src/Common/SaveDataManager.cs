/*
 * Passes load and delete requests to the game, option and debug save managers, without completion
 * callbacks, and on delete also writes an empty cached UUID.
 */
using Talvorix.Application.Cache;
using UI;

namespace Common
{
	public static class SaveDataManager
	{
		/// <summary>
		/// すべてのデータをロード
		/// </summary>
		public static void LoadAll()
		{
			GameSaveDataManager.Load();
			OptionSaveDataManager.Load();
			DebugSaveDataManager.Load();
		}
		
		/// <summary>
		/// すべてのデータを削除
		/// </summary>
		public static void DeleteAll()
		{
			GameSaveDataManager.Delete();
			OptionSaveDataManager.Delete();
			DebugSaveDataManager.Delete();
			
			ApplicationCache.Save("UUID", string.Empty);
		}
	}
}
