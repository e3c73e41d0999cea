/*
 * Keeps the live-select and arcade data received from the game server in static lists.
 * SendGetLiveList and SendGetArcadeLiveList register one-off handlers for the notify messages and
 * the final result before sending the request. Each notify handler stores its list here or hands
 * it to CharacterListManager or ItemListManager, and the final result handler then runs the
 * caller's callback or opens the generic error box. The Find methods filter the stored lists, so
 * they reflect only the latest fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using UI.MessageBox;
using static LordaNia.GameClientProtocol;

namespace LordaNia
{
	/// <summary>
	/// Init empties every list, so the Find methods return nothing until a later fetch fills the
	/// lists again.
	/// </summary>
	public static class LiveMusicDataManager
	{
		private static readonly List<MusicData>    mMusicList     = new List<MusicData>();
		private static readonly List<FriendData>   mFriendList    = new List<FriendData>();
		private static readonly List<DeckData>     mDeckList      = new List<DeckData>();
		private static readonly List<ItemData>     mLiveItemList  = new List<ItemData>();
		private static readonly List<StageData>    mStageDataList = new List<StageData>();

		/// <summary>
		/// Only SendGetArcadeLiveListIfBeginArcadeLive reads this flag, because the getter is
		/// private.
		/// </summary>
		public static bool	IsBeginArcadeLive{private get;set;}
		public static List<FriendData>   FriendList {get{return mFriendList;}}


		// -----------------------------------------------------------------.
		//!	初期化.
		// -----------------------------------------------------------------.
		public static void Init()
		{
			mMusicList.Clear();
			mFriendList.Clear();
			mDeckList.Clear();
			mLiveItemList.Clear();
			mStageDataList.Clear();
		}

		/// <summary>
		/// ライブ楽曲IDからライブ楽曲リストを検索する.
		/// </summary>
		/// <returns>The music list at identifier.</returns>
		/// <param name="music_id">Music identifier.</param>
		public static List<MusicData> FindMusicListAtId(uint music_id)
		{
			return mMusicList.FindAll(c => c.music_id == music_id);
		}

		/// <summary>
		/// ライブ楽曲ユニークIDからライブ楽曲リストを検索する.
		/// </summary>
		/// <returns>The music list at unique identifier.</returns>
		/// <param name="music_uniq_id">Music uniq identifier.</param>
		public static List<MusicData> FindMusicListAtUniqId(uint music_uniq_id)
		{
			// Maps the unique id to its master row and filters the received music by that row's
			// MusicId, so every entry sharing the music id is returned.
			MusicMst mst = MusicTable.FindAtMusicUniqId(MusicTable.Items, music_uniq_id);
			if(mst == null)
			{
			}

			return FindMusicListAtId((uint)mst.MusicId);
		}

		/// <summary>
		/// キャラクターIDからライブ楽曲リストを検索する.
		/// </summary>
		/// <returns>The music list at char identifier.</returns>
		/// <param name="char_id">Char identifier.</param>
		public static List<MusicData> FindMusicListAtCharId(uint char_id)
		{
			return mMusicList.FindAll(c => c.char_id == char_id);
		}

		/// <summary>
		/// Reads stage data, which only the arcade fetch fills.
		/// </summary>
		public static StageData FindStageDataAtUniqId(int stageUniqId)
		{
			return mStageDataList.Find(c => c.StageUniqId == stageUniqId);
		}

		// -----------------------------------------------------------------.
		//!	ライブ選択画面で用いるデータを取得する.
		// -----------------------------------------------------------------.
		public static void SendGetLiveList(Action onCompleted)
		{
			// ライブ開始画面を取得.
			recv_get_live_list_r += param =>
			{
				if(param.getResult() == RESULT_CODE.SUCCESS)
				{
					onCompleted.Call();
				}
				else
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
				}
			};

			// 楽曲リストを整形.
			recv_notify_music_list_r += param =>
			{
				mMusicList.Set(param.music_list);
			};

			// キャラクターリストを整形.
			recv_notify_char_list_r += param =>
			{
				CharacterListManager.Set(param.char_list);
			};

			// おともリストを整形.
			recv_notify_friend_list_r += param =>
			{
				mFriendList.Set(param.friend_list);
			};

			// Item inventory is refreshed before the live item handler runs, because
			// OnRecvNotifyMusicList checks counts in ItemListManager.ItemList.
			recv_notify_item_list_r += param =>
			{
				ItemListManager.SetList(param.item_list);
			};

			// デッキリストを整形.
			recv_notify_deck_list_r += param =>
			{
				mDeckList.Set(param.deck_list);
			};

			recv_notify_live_item_list_r += param =>
			{
				OnRecvNotifyMusicList(param.item_list);
			};

			send_get_live_list();
		}

		// -----------------------------------------------------------------.
		//!	アーケードモードだったら最新のライブリストを取得する.
		// -----------------------------------------------------------------.
		public static void SendGetArcadeLiveListIfBeginArcadeLive(Action onCompleted)
		{
			if(!IsBeginArcadeLive)
			{
				onCompleted.Call();
				return;
			}
			// The flag is cleared before fetching, so only the first call after the flag is set
			// refetches and later calls just run onCompleted.
			IsBeginArcadeLive = false;
			SendGetArcadeLiveList(onCompleted);
		}

		// -----------------------------------------------------------------.
		//!	アーケードモードで用いるデータを取得する.
		// -----------------------------------------------------------------.
		public static void SendGetArcadeLiveList(Action onCompleted)
		{
			// ライブ開始画面を取得.
			recv_get_arcade_live_list_r += param =>
			{
				if(param.getResult() == RESULT_CODE.SUCCESS)
				{
					onCompleted.Call();
				}
				else
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
				}
			};

			// 楽曲リストを整形.
			recv_notify_music_list_r += param =>
			{
				mMusicList.Set(param.music_list);
			};

			// ステージリストを整形.
			recv_notify_stage_list_r += param =>
			{
				mStageDataList.Set(param.stage_list);
			};

			recv_notify_item_list_r += param =>
			{
				ItemListManager.SetList(param.item_list);
			};

			recv_notify_live_item_list_r += param =>
			{
				OnRecvNotifyMusicList(param.item_list);
			};

			send_get_arcade_live_list();
		}

		/// <summary>
		/// Stores the live items and publishes the ids the player actually holds to LiveScene, for
		/// example live items 10 and 20 with 10 held at count 3 and 20 at count 0 give [10].
		/// </summary>
		private static void OnRecvNotifyMusicList(params ItemData[] itemList)
		{
			mLiveItemList.Set(itemList);
			var idList = new List<int>();
			foreach(var itemData in mLiveItemList)
			{
				// A held count of zero or less excludes the item.
				if(ItemListManager.ItemList.Any(c => c.ItemId == itemData.item_id && 0 < c.ItemCount))
				{
					idList.Add((int)itemData.item_id);
				}
			}
			LiveScene.CommonSettings.UsableItemIdList = idList.ToArray();
		}
	}
}
