/*
 * Keeps one in-memory GameSaveData record and a ten-slot monitor settings array, and copies them
 * to and from ApplicationCache under fixed string keys. The properties read and write the record's
 * fields directly. Nothing is stored until Save or one of the SaveXxx methods is called. Each load
 * method queues one cache read per key on a task list, starts it, and reports through the list's
 * completion action. Load fills the record itself, while LoadMonitorSetList and LoadArcadeDeckList
 * hand fresh results to ArcadeManager, ArcadeDeckListManager or a callback. All values are stored
 * as strings and parsed back on load, with defaults where a parse can fail.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Talvorix.Application.Cache;
using SydeRel;
using LordaNia;
using UI;

namespace Common
{
	public static class GameSaveDataManager
	{
		#region 定数

		/// <summary>
		/// ファイル名
		/// </summary>
		private const string FILENAME = "gamesavedata.dat";

		/// <summary>
		/// ゲームセーブデータ
		/// </summary>
		private static readonly GameSaveData mGameSaveData = new GameSaveData();
		
		#endregion
		
		#region プロパティ
		
		/// <summary>
		/// モニター設定リスト
		/// </summary>
		private static readonly MonitorSetData[] mMonitorSetList = new MonitorSetData[10];

		/// <summary>
		/// モニター設定リストを取得
		/// </summary>
		public static MonitorSetData[] MonitorSetList
		{
			// Returns the array itself, so a caller that writes into its slots changes the
			// manager's state without anything being saved.
			get { return mMonitorSetList; }
		}
		
		/// <summary>
		/// UUIDの取得と設定
		/// </summary>
		public static string UUID
		{
			get
			{
				return mGameSaveData.mUUID;
			}
			set
			{
				mGameSaveData.mUUID = value;
			}
		}
		
		/// <summary>
		/// アセットバンドルのキャッシュをしたかどうかの取得と設定
		/// </summary>
		public static bool IsCached
		{
			get
			{
				// The flag is kept as an int, and only exactly 1 reads as true: 0, or any other
				// loaded number such as 2, reads as false.
				return mGameSaveData.mIsCached == 1;
			}
			set
			{
				mGameSaveData.mIsCached = value ? 1 : 0;
			}
		}
		
		/// <summary>
		/// ユーザーデータを生成したかを取得
		/// </summary>
		public static bool IsCreatedUserData
		{
			get
			{
				return mGameSaveData.mUUID.IsNotNullOrWhiteSpace();
			}
		}
		
		/// <summary>
		/// 間違カード認証回数
		/// </summary>
		public static uint WrongSerialCodeTime
		{
			get 
			{
				return mGameSaveData.mWrongSerialCodeTime;
			}
			set
			{
				mGameSaveData.mWrongSerialCodeTime = value;
			}
		}

		/// <summary>
		/// JSON文字列の取得と設定
		/// </summary>
		public static string PaymentJSON
		{
			get
			{
				return mGameSaveData.mPaymentJSON;
			}
			set
			{
				mGameSaveData.mPaymentJSON = value;
			}
		}
		
		/// <summary>
		/// 招待状態の取得と設定
		/// </summary>
		public static bool IsInvited
		{
			get
			{
				return mGameSaveData.is_invited;
			}
			set
			{
				mGameSaveData.is_invited = value;
			}
		}

		/// <summary>
		/// CRIバージョンの取得と設定
		/// </summary>
		public static Dictionary<string, uint> CriDataVersion
		{
			get
			{
				return mGameSaveData.mCriVersion;
			}
			set
			{
				// The setter replaces the whole dictionary and accepts null; Save then skips
				// writing the CriVersion key.
				mGameSaveData.mCriVersion = value;
			}
		}
		
		/// <summary>
		/// ジャッジ時間オフセットの取得と設定
		/// </summary>
		public static int JudgeTimeOffset
		{
			get
			{
				return mGameSaveData.mJudgeTimeOffset;
			}
			set
			{
				mGameSaveData.mJudgeTimeOffset = value;
			}
		}
		
		/// <summary>
		/// シナリオボイスのバージョンを取得・設定
		/// </summary>
		public static int ScenarioVoiceSoundVersion { get; set; }
		
		#endregion
			
		#region 保存
		
		/// <summary>
		/// アセットバンドルのキャッシュをしたかどうかの保存
		/// </summary>
		public static void SaveIsCached()
		{
			// Writes the int form, "0" or "1", which Load reads back with ToIntOrDefault(0).
			ApplicationCache.Save("IsCached", mGameSaveData.mIsCached.ToString());
		}
		
		/// <summary>
		/// シナリオボイスサウンドのバージョンの保存。
		/// </summary>
		public static void SaveScenarioVoiceSoundVersion()
		{
			ApplicationCache.Save("ScenarioVoiceSoundVersion", ScenarioVoiceSoundVersion.ToString());
		}
		
		/// <summary>
		/// モニター設定リストを保存
		/// </summary>
		/// <param name="monitorSetList">モニター設定リスト</param>
		public static void SaveMonitorSetList(MonitorSetData[] monitorSetList)
		{
			// The loop runs over the manager's own length of ten, so the argument needs at least
			// ten entries; each slot is stored and written in turn.
			mMonitorSetList.Length.Times(i => 
            {
				MonitorSetData data = monitorSetList[i];
				SaveMonitorSetData(i, data);
			});
		}
		
		/// <summary>
		/// モニター設定データを保存
		/// </summary>
		/// <param name="index">モニター設定リストインデックス</param>
		/// <param name="data">モニター設定データ</param>
		public static void SaveMonitorSetData(int index, MonitorSetData data)
		{
			// Updates the in-memory slot first, then writes the slot's serializable form as JSON.
			// The key format must match the one LoadMonitorSetList builds with the same prefix and
			// ZeroFill(4).
			mMonitorSetList[index] = data;
			SerializableMonitorSetData target = data.ToSerializable();
			
			string jsonString = CJSONDataManager.toJSONData(target);
			string key = string.Format("MonitorSetList{0}", index.ZeroFill(4));
			ApplicationCache.Save(key, jsonString);
		}
		
		/// <summary>
		/// モニター設定リストをロード
		/// </summary>
		/// <param name="onCompleted">終了時のイベント</param>
		public static void LoadMonitorSetList(Action onCompleted = null)
		{
			// Loading fills this new array and passes it to ArcadeManager; mMonitorSetList itself
			// is not updated by a load.
			MonitorSetData[] monitorSetList = new MonitorSetData[10];
			
			SyncTaskList taskList = new SyncTaskList(() => 
            {
				ArcadeManager.Set(monitorSetList);
				onCompleted.Call();
			});
			
			// 設定値のロード
			mMonitorSetList.Length.Times(i => 
            {
				// Each task reads one slot and calls onEnded only after the cached value has been
				// parsed and stored into monitorSetList.
				Action<Action> task = (onEnded) => 
                {
					string key = string.Format("MonitorSetList{0}", i.ZeroFill(4));
					ApplicationCache.Load(key, (val) => 
                    {
						SerializableMonitorSetData target = CJSONDataManager.parseJSONData<SerializableMonitorSetData>(val);
						
						// Monitor ids are one-based: slot 0 gets default settings for monitor 1,
						// and slot 9 gets them for monitor 10.
						int monitorId = i + 1;
						// When parsing yields null, the slot gets CreateDefault settings for its
						// monitor instead.
						MonitorSetData data = target != null ? new MonitorSetData(target) : MonitorSetData.CreateDefault(monitorId);
						monitorSetList[i] = data;
						
						onEnded();
					});
				};
				
				taskList.AddTask(task);
			} );
			
			taskList.Start();
		}
		
		/// <summary>
		/// アーケードデッキリストを保存
		/// </summary>
		/// <param name="deckList">デッキリスト</param>
		/// <param name="isSingle">トレードシングルかどうか</param>
		public static void SaveArcadeDeckList(DeckList deckList, bool isSingle)
		{
			// Deck id 1 is stored as the single deck and deck id 2 as the common deck, under
			// separate keys.
			DeckData single = deckList.List.FindAtDeckId(1);
			DeckData common = deckList.List.FindAtDeckId(2);
			
			string singleJsonString = CJSONDataManager.toJSONData(single);
			string commonJsonString = CJSONDataManager.toJSONData(common);
			ApplicationCache.Save("ArcadeSingleDeckData", singleJsonString);
			ApplicationCache.Save("ArcadeCommonDeckData", commonJsonString);
			// The bool is stored as its ToString form and read back by LoadArcadeDeckList with
			// ToBooleanOrDefault(false).
			ApplicationCache.Save("ArcadeIsSingle", isSingle.ToString());
		}
		
		/// <summary>
		/// アーケードデッキリストをロード
		/// </summary>
		/// <param name="onCompleted">終了時のイベント</param>
		public static void LoadArcadeDeckList(Action<DeckData, DeckData, bool> onCompleted = null)
		{
			// The three load callbacks capture these locals and fill them in place. They start as
			// null, null and false, and whatever they hold is passed to onCompleted when the list
			// finishes.
			DeckData singleDeckData = null;
			DeckData commonDeckData = null;
			bool isSingle = false;
			
			SyncTaskList taskList = new SyncTaskList(() => 
            {
				onCompleted.Call (singleDeckData, commonDeckData, isSingle);
			});

			taskList.AddLoadApplicationCacheTask("ArcadeSingleDeckData", (val) => 
            {
				singleDeckData = CJSONDataManager.parseJSONData<DeckData>(val);
			} );
			taskList.AddLoadApplicationCacheTask("ArcadeCommonDeckData", (val) => 
            {
				commonDeckData = CJSONDataManager.parseJSONData<DeckData>(val);
			} );
			taskList.AddLoadApplicationCacheTask("ArcadeIsSingle", (val) => 
            {
				isSingle = val.ToBooleanOrDefault(false);
			} );
			
			taskList.Start();
		}
		
		/// <summary>
		/// アーケードデッキリストをロード
		/// </summary>
		/// <param name="onCompleted">終了時のイベント</param>
		public static void LoadArcadeDeckList(Action onCompleted = null)
		{
			// This overload applies the loaded decks and flag to ArcadeDeckListManager before it
			// calls onCompleted.
			LoadArcadeDeckList((DeckData singleDeckData, DeckData commonDeckData, bool isSingle) => 
            {
				ArcadeDeckListManager.Set(singleDeckData, commonDeckData, isSingle);
				onCompleted.Call();
			} );
		}

		/// <summary>
		/// ゲームセーブデータを保存
		/// </summary>
		public static void Save()
		{
			// Numbers and bools are written in their ToString form to match the parsers in Load.
			// ScenarioVoiceSoundVersion is not written here and needs
			// SaveScenarioVoiceSoundVersion.
			ApplicationCache.Save("UUID", UUID);
			ApplicationCache.Save("WrongSerialCodeTime", WrongSerialCodeTime.ToString());
			ApplicationCache.Save("PaymentJSON", PaymentJSON);
			ApplicationCache.Save("IsInvited", IsInvited.ToString());
			ApplicationCache.Save("JudgeTimeOffset",JudgeTimeOffset.ToString());
			
			SaveIsCached();
			
			if (CriDataVersion != null)
			{
				StringBuilder builder = new StringBuilder();
				
				// Example: the entries a=3 and b=10 become "/a,3/b,10/". The slashes at both ends
				// produce empty pieces when split, and Load skips them.
				builder.Append("/");
				CriDataVersion.ForEach(c => builder.AppendFormat("{0},{1}/", c.Key, c.Value));
				
				ApplicationCache.Save("CriVersion",builder.ToString());
			}
		}
		
		#endregion

		#region ロード

		/// <summary>
		/// ゲームセーブデータをロード
		/// </summary>
		/// <param name="onCompleted">終了時のイベント</param>
		public static void Load(Action onCompleted = null)
		{
			AsyncTaskList taskList = new AsyncTaskList(onCompleted);
			
			taskList.AddLoadApplicationCacheTask("UUID", (val) => 
            {
				mGameSaveData.mUUID = val;
			} );
			
            taskList.AddLoadApplicationCacheTask("WrongSerialCodeTime", (val) => 
            {
				// An unparsable count falls back to 0.
				mGameSaveData.mWrongSerialCodeTime = val.ToUIntOrDefault(0);
			} );
			
			taskList.AddLoadApplicationCacheTask("PaymentJSON", (val) => 
            {
				mGameSaveData.mPaymentJSON = val;
			} );
			
			taskList.AddLoadApplicationCacheTask("IsInvited", (val) => 
            {
				mGameSaveData.is_invited = val.ToBooleanOrDefault(false);
			} );
			
			taskList.AddLoadApplicationCacheTask("IsCached", (val) => 
            {
				mGameSaveData.mIsCached = val.ToIntOrDefault(0);
			} );

			taskList.AddLoadApplicationCacheTask("CriVersion", (val) => 
            {
				// Example: "/a,3/b,10/" splits into "", "a,3", "b,10" and "". The empty pieces are
				// skipped and the rest are stored by key. Entries are merged into the existing
				// dictionary, which is not cleared first.
				if(val.IsNotNullOrEmpty())
                {
					string[] line = val.Split('/');
					line.ForEach(c => 
                    {
						if(c.Length <= 0)
							return;

						string[] data = c.Split(',');
						// Each piece is split into a key and a value; if a key repeats, the last
						// value wins.
						mGameSaveData.mCriVersion[data[0]] = data[1].ToUInt();
					} );
				}
			} );
			taskList.AddLoadApplicationCacheTask("JudgeTimeOffset", (val) => 
            {
				mGameSaveData.mJudgeTimeOffset = val.ToIntOrDefault(0);
			} );
			taskList.AddLoadApplicationCacheTask("ScenarioVoiceSoundVersion", (val) => 
            {
				// A missing or unparsable value defaults to 1 here, while the other numeric fields
				// default to 0.
				ScenarioVoiceSoundVersion = val.ToIntOrDefault(1);
			} );
			
			taskList.Start();
		}
		
		#endregion

		#region 削除

		/// <summary>
		/// Removes the file named by FILENAME through SaveDataController. The in-memory record and
		/// the ApplicationCache keys are left as they are.
		/// </summary>
		public static void Delete()
		{
			SaveDataController.Delete(FILENAME);
		}

		#endregion
	}
}
