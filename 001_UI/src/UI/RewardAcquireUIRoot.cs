/*
 * Shows story rewards in a persistent popup window: first one music reward at a time, then all
 * costume rewards together. Open reaches the single live instance, which Reset clears and Run
 * refills from the story reward table. Run queues one window task per music and one for the items
 * on a SyncTaskList. Each task opens the window, plays a jingle and ends when the window's close
 * event fires, and onEnded is called when the list completes. DoAwake has to run first: it sets
 * the instance, builds the lists and window, and marks the root ready.
 */
using Common;
using SydeRel;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
	public sealed class RewardAcquireUIRoot : UIRootBase
	{
		[SerializeField]
		private int mStoryId = 201001;

		private RewardAcquireWindowUI mWindowUI;
		private List<StoryRewardItemData> mItemList;
		private List<LordaNia.MusicMst> mMusicList;
		private int mMusicCount;

		private static RewardAcquireUIRoot mInstance;
		public static RewardAcquireUIRoot Instance
		{
			get{ return mInstance; }
		}

		private static bool mIsInit = false;
		/// <summary>
		/// Returns without doing anything if no instance has awoken or DoAwake has not finished, so
		/// a call made too early shows nothing and onEnded is never called.
		/// </summary>
		public static void Open( int storyId, Action onEnded = null )
		{
			if(mInstance == null)
			{
				return;
			}
			
			if( !mIsInit )
			{
				return;
			}

			mInstance.Reset();
			mInstance.Run( storyId, onEnded );
		}

		/// <summary>
		/// リセット.
		/// </summary>
		public void Reset()
		{
			mStoryId = 0;
			mMusicCount = 0;
			mItemList.Clear();
			mMusicList.Clear();	
		}

		/// <summary>
		/// IDを渡して報酬を与えるUIを起動
		/// </summary>
		/// <param name="storyId">Story identifier.</param>
		public void Run ( int storyId, Action onEnded = null )
		{
			mStoryId = storyId;
			mWindowUI.ResetEvent();

			SetStoryRewardData(mStoryId);

			var taskList = new SyncTaskList();
			
			if (mMusicList.Count > 0)
			{
				for (int i = 0; i < mMusicList.Count; ++i)
				{
					taskList.AddTask (end =>
					                  {
						// The index comes from mMusicCount, not the loop variable; each close
						// below increments it, so the next music task to run reads the next entry.
						int index = mMusicCount;
						mWindowUI.SetStoryMusicReward(mMusicList[index]);
						mWindowUI.SetCloseEvent(() =>
						                        {
							// The count advance, the event reset and the end call wait one frame
							// after the window closes.
							CoroutineUtils.CallWaitForOneFrame( () =>
							                                   {
								mMusicCount++;
								mWindowUI.ResetEvent();
								end();
							});
						});
						// サウンド再生
						SoundManager.PlayJingle(JingleType.ACHIEVE);
						// UI表示
						mWindowUI.Open();
					});
				}
			}

			if (mItemList.Count > 0)
			{
				taskList.AddTask ( end =>
				                  {
					mWindowUI.SetStoryItemReward(mItemList.ToArray());
					mWindowUI.SetCloseEvent(() =>
					                        {
						mWindowUI.ResetEvent();
						end();
					});
					// サウンド再生
					SoundManager.PlayJingle(JingleType.PLAYER_LV_UP);
					// UI表示
					mWindowUI.Open();
				});
			}

			// Adds a task that only ends itself, so the list always holds at least one task even
			// when the story has no rewards.
			taskList.AddTask( end =>
			{
				end();
			});

			taskList.OnCompleted = () =>
			{
				onEnded.Call();
			};
			
			taskList.Start();
		}

		protected override void DoAwake()
		{
			mInstance = this;

			LordaNia.StoryRewardTable.LoadFromAssetBundle( () =>
			{
			});

			LordaNia.MusicTable.LoadFromAssetBundle( () =>
			{

			});
						
			mItemList = new List<StoryRewardItemData> ();
			mMusicList = new List<LordaNia.MusicMst> ();
			mWindowUI = new RewardAcquireWindowUI(gameObject, "StoryReward/Base");
			mWindowUI.SetConfirmButtonEvent( () => { mWindowUI.Close (); });
			this.gameObject.DontDestroyOnLoad();

			mIsInit = true;
		}

		protected override void DoStart()
		{
		}

		protected override void DoUpdate()
		{
		}

		private void SetStoryRewardData( int id )
		{
			// With no row for the id, the lists stay as Reset left them, so only the empty final
			// task runs.
			var rewardData = LordaNia.StoryRewardTable.Items.Find(data => data.StoryId == id);
			if (rewardData != null)
			{
				SetItemRewardData(rewardData);
				SetMusicRewardData(rewardData);
			}
		}

		private void SetItemRewardData (LordaNia.StoryRewardMst mst)
		{
			var itemType = new [] 
			{
				mst.ItemType1,
				mst.ItemType2,
				mst.ItemType3
			};
			var itemId = new []
			{
				mst.ItemId1, 
				mst.ItemId2,
				mst.ItemId3
			};
			var itemCount = new [] 
			{
				mst.ItemCount1,
				mst.ItemCount2,
				mst.ItemCount3
			};

			// Example: types COSTUME, other, COSTUME with ids 5, 7, 9 become ids 5, 0, 9; costumes
			// 5 and 9 are then added with the counts from slots one and three.
			bool isCostume = false;
			for (int i = 0; i < itemType.Length; ++i)
			{
				if (itemType[i] != ITEM_TYPE.COSTUME)
				{
					itemId [i] = 0; // コスチューム以外の時はアイテムIDを0
					continue;
				}
				isCostume = true;
			}

			if (isCostume == true)
			{
				int cnt = 0;
				foreach (var id in itemId)
				{
					var cstMst = LordaNia.CostumeTable.Items.Find (c => c.CostumeId == id);
					// The id > 0 check skips the slots zeroed above; entries are appended to
					// mItemList, which only Reset empties.
					if (cstMst != null && id > 0)
					{
						mItemList.Add (new StoryRewardItemData(cstMst, itemCount[cnt]));
					}
					++cnt;
				}
			}
		}

		private void SetMusicRewardData (LordaNia.StoryRewardMst mst)
		{
			// Example: "101/102" yields two lookups; parts with no matching music are skipped, and
			// the result replaces mMusicList rather than appending to it.
			var str = mst.MusicUniqId;
			var musicUniqueIds = str.Split('/');

			var musicList = new List<LordaNia.MusicMst>();
			foreach (var musicUniqueId in musicUniqueIds)
			{
				var uniqId = musicUniqueId.ToInt();
				var music = LordaNia.MusicTable.Items.Find( data => data.MusicUniqId == uniqId);
				if (music != null)
				{
					musicList.Add(music);
				}
			}
			mMusicList = musicList;
		}
	}
}
