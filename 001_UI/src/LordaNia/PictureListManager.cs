/*
 * Keeps the client-side list of owned pictures and sends the picture requests to the server
 * through GameClientProtocol. Each Send method subscribes its response handlers before it sends,
 * and the handlers then update the shared list and the player's money. The capacity checks use
 * PictureCount, which adds pending additions to the loaded list size until the next server list
 * arrives. The selection helpers merge deck and favourite data into lists of ids that cannot be
 * picked.
 */
using System.Linq;
using SydeRel;

namespace LordaNia
{
	public static class  PictureListManager
	{
		private static readonly System.Collections.Generic.List<PictureDataWithMst>  mPictureList = new System.Collections.Generic.List<PictureDataWithMst>();
		/// <summary>
		/// Counts pending additions on top of the loaded list, so the capacity checks also see
		/// pictures gained before the list is refreshed.
		/// </summary>
		public static int  PictureCount { get{ return mPictureAddCount  + mPictureList.Count; } }
		public static System.Collections.Generic.List<PictureDataWithMst>  PictureList { get{ return mPictureList; }}
		
		private static readonly Common.AsyncStateController  mAsyncStateController = new Common.AsyncStateController();
		
		/// <summary>
		/// Is reset to zero by Init and by Set, because a freshly received list already includes
		/// those pictures.
		/// </summary>
		private static int  mPictureAddCount = 0;
		
		
		public static bool  IsLimit
		{
			get
			{
				// This is true once the count reaches the maximum, so no further picture fits.
				return LordaNia.PlayerDataManager.PictureMax <= PictureCount;
			}
		}
		public static void  Init()
		{
			mPictureList.Clear();
			mAsyncStateController.Init();
			mPictureAddCount = 0; // 初期化
		}
		public static int  GetTotalCost(PictureDeckData pictureDeckData)
		{
			return GetTotalCost(pictureDeckData.picture_uniq_id_list);
		}
		public static int  GetTotalCost(params uint[] pictureUniqIdList)
		{
			// Filters the owned list rather than walking the ids, so each owned picture is counted
			// at most once even if an id is repeated.
			var  pictureList = PictureList.Where(c => c.PictureUniqId.ContainsAny(pictureUniqIdList)).ToArray();
			var  value       = pictureList.Sum(c => c.Cost);
			
			return value;
		}
		
		public static void  AddPictureCount(int  addCount)
		{
			mPictureAddCount += addCount;
		}
		
		public static bool  IsOverLimit(int  count)
		{
			// Checks whether the count would exceed the limit after adding count. For example,
			// with a maximum of 100, 98 owned and 3 incoming, 101 > 100 gives true.
			return LordaNia.PlayerDataManager.PictureMax < count + PictureCount;
		}
		
		public static bool  IsSystemOverLimit(int  count)
		{
			// Same test as IsOverLimit, but against a fixed bound instead of the player's maximum.
			return 1000L < count + PictureCount;
		}
		
		
		public static void  SendGetPictureList(System.Action  onCompleted = null)
		{
			// When Start returns false, nothing is subscribed and nothing is sent.
			if(!mAsyncStateController.Start(onCompleted))
			{
				return;
			}
			

			// The notify handlers must be attached before the request is sent, so the pushed
			// picture and deck lists that arrive with the response are stored.
			GameClientProtocol.recv_notify_picture_list_r      += delegate(GameClientProtocol.JsonRecvParamNotifyPictureListR param)
			{
				Set(param.picture_list);
			};
			GameClientProtocol.recv_notify_picture_deck_list_r += PictureDeckListManager.Set;

			GameClientProtocol.recv_get_picture_list_r += delegate(GameClientProtocol.JsonRecvParamGetPictureListR param)
			{
				if(param.getResult() == RESULT_CODE.OK)
				{
					// Complete runs the onCompleted passed to Start, and Init then lets a later
					// call start again. On failure neither runs, and an error box is shown
					// instead.
					mAsyncStateController.Complete();
					mAsyncStateController.Init();
					return;
				}
				
				UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
			};

			GameClientProtocol.send_get_picture_list();
		}
		
		public static void Set(params LordaNia.PictureData[] pictureList)
		{
			// The new list is built from the server data, so local changes such as pending counts
			// are dropped.
			mPictureList.Set(pictureList.Select(c => new PictureDataWithMst(c)));
			mPictureAddCount = 0;
		}

		public static void SendActionPictureEvolution(uint pictureUniqId, int lostMoney, System.Action<RESULT_CODE> onCompleted = null)
		{
			GameClientProtocol.recv_notify_mission_clear_list_r += global::UI.MainMenu.ClearMissionListManager.AddRange;
		
			GameClientProtocol.recv_action_picture_evolution_r += delegate(GameClientProtocol.JsonRecvParamActionPictureEvolutionR param)
			{
				if(param.getResult() == RESULT_CODE.OK)
				{
					// The money is passed as a negative delta, so the evolution cost is subtracted
					// from free money.
					LordaNia.PlayerDataManager.CalcFreeMoney(-lostMoney);
				}

				// The caller gets the result code whether it succeeded or not.
				onCompleted.Call(param.getResult());
			};
			
			GameClientProtocol.send_action_picture_evolution(pictureUniqId);
		}
		
		public static void SendActionSellPicture(int totalSellingPrice, int[] pictureUniqIdList, System.Action<RESULT_CODE> onCompleted = null)
		{
			// Converts to the uint overload by casting each value.
			SendActionSellPicture((uint)totalSellingPrice, pictureUniqIdList.Select(c => (uint)c).ToArray(), onCompleted);
		}
		
		public static void SendActionSellPicture(uint totalSellingPrice, uint[] pictureUniqIdList, System.Action<RESULT_CODE> onCompleted = null)
		{
			GameClientProtocol.recv_action_sell_picture_r += delegate(GameClientProtocol.JsonRecvParamActionSellPictureR param)
			{
				if(param.getResult() == RESULT_CODE.OK)
				{
				// Only on success are the sold pictures removed locally and the sale price
				// credited.
				mPictureList.RemoveAll(c => c.PictureUniqId.ContainsAny(pictureUniqIdList));
			
				PlayerDataManager.CalcFreeMoney(totalSellingPrice);
				}
				onCompleted.Call(param.getResult());
			};
			
			GameClientProtocol.send_action_sell_picture(pictureUniqIdList);
		}
		
		public static void SendActionPictureFavorite(uint pictureUniqId, System.Action<RESULT_CODE> onCompleted = null)
		{
			GameClientProtocol.recv_action_picture_favorite_r += delegate(GameClientProtocol.JsonRecvParamActionPictureFavoriteR param)
			{
				var  picture = mPictureList.FindAtPictureUniqId(pictureUniqId);
				picture.IsFavorite = !picture.IsFavorite;
				
				onCompleted.Call(param.getResult());
			};
			
			// The first array holds ids to mark as favourite and the second holds ids to unmark;
			// the unfavourite method sends the same call with the arrays swapped.
			GameClientProtocol.send_action_picture_favorite(new uint[]{pictureUniqId}, new uint[]{});
		}
		
		public static void SendActionPictureUnFavorite(uint pictureUniqId, System.Action<RESULT_CODE> onCompleted = null)
		{			
			GameClientProtocol.recv_action_picture_favorite_r += delegate(GameClientProtocol.JsonRecvParamActionPictureFavoriteR param)
			{
				var  picture = mPictureList.FindAtPictureUniqId(pictureUniqId);
				picture.IsFavorite = !picture.IsFavorite;
				
				onCompleted.Call(param.getResult());
			};
			
			GameClientProtocol.send_action_picture_favorite(new uint[]{}, new uint[]{pictureUniqId});
		}

		public static PictureDataWithMst  Find(uint  pictureUniqueId)
		{
			return mPictureList.FindAtPictureUniqId(pictureUniqueId);
		}

		public static void  Remove(uint pictureUniqId)
		{
			// Finds the picture by id and removes that instance from the list.
			mPictureList.Remove(Find(pictureUniqId));
		}

		public static void  RemoveAll(System.Collections.Generic.IList<uint> pictureUniqIdList)
		{
			pictureUniqIdList.ForEach(pictureUniqId => Remove(pictureUniqId));
		}
		
		
        public static System.Collections.Generic.List<uint>  GetCannotSellPictureUniqIdList()
        {
            //装備パターン中のピクチャーは売却できない
			//お気に入り設定のピクチャーは売却できない
			var  list = new System.Collections.Generic.List<uint>();
			
			// Equipped pictures from every deck, followed by favourites; an id can appear twice if
			// it is both.
			list.AddRange(PictureDeckListManager.GetEquippingPictureUniqIdList(PictureDeckListManager.List));
			list.AddRange(mPictureList.GetFavoritePictureUniqIdList());

			return list;
        }
        
        //強化選択画面への遷移時に不可能選択対象となる，ピクチャーＩＤのリスト．
        public static System.Collections.Generic.List<uint>  GetCannotSelectFabricPictureUniqIdList(uint basePictureUniqId, System.Collections.Generic.IList<uint> fabricPictureUniqIdList)
        {
            var  pictureDeckList = PictureDeckListManager.List;
            var  pictureList     = PictureList;
            
            //装備パターン中のピクチャーは強化できない
			//お気に入りは強化できない
			//選択できない素材状態でのピクチャーIDも入れる
			var  cannotSelectIdList = new System.Collections.Generic.List<uint>();
			
			// The result can hold the same id more than once, so callers should use it only to
			// test membership.
			cannotSelectIdList.AddRange(GetCannotSellPictureUniqIdList());
			cannotSelectIdList.AddRange(pictureList.GetFavoritePictureUniqIdList());
			// The base picture is excluded so it cannot also be picked as its own material.
			cannotSelectIdList.Add(basePictureUniqId);
			if(fabricPictureUniqIdList.IsNotNullOrEmpty())
			{
				cannotSelectIdList.AddRange(fabricPictureUniqIdList);
			}
	
			return cannotSelectIdList;
        }
	}
}
