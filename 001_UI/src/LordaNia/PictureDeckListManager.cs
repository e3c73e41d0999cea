/*
 * Holds the player's picture decks and provides lookups over them. Set stores a list from a server
 * notify or from a confirmed save. SendActionSetPictureDeck updates the local copy only after the
 * server accepts it, and the extension methods resolve deck contents through PictureListManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UI.MessageBox;
using static LordaNia.GameClientProtocol;

namespace LordaNia
{
	public static class PictureDeckListManager
	{
		/// <summary>
		/// デッキ最大数.
		/// </summary>
		private const int DECK_MAX = 7;

		private static readonly List<PictureDeckData> mList = new List<PictureDeckData>();
		public static List<PictureDeckData> List{get{return mList;}}

		public static void Init()
		{
			mList.Clear();
		}
		public static void Set(params PictureDeckData[] list)
		{
			mList.Set(list);
		}
		public static void Set(JsonRecvParamNotifyPictureDeckListR param)
		{
			Set(param.picture_deck_list);
		}

		public static void SendActionSetPictureDeck(PictureDeckData[] pictureDeckList, Action onCompleted = null)
		{
			recv_action_set_picture_deck_r += param =>
			{
				switch(param.getResult())
				{
				case RESULT_CODE.SUCCESS:
					// The local list changes only on success, so a rejected save leaves the
					// previous decks in place.
					PictureDeckListManager.Set(pictureDeckList);
					onCompleted.Call();
					break;
				default:
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				}
			};
			send_action_set_picture_deck(pictureDeckList);
		}

		public static PictureDeckData FindAtDeckId(this IList<PictureDeckData> self, int deckId)
		{
			return self.Find(c => c.DeckId == deckId); 
		}

		public static PictureDataWithMst[] ToPictureList(this PictureDeckData self)
		{
			// Each unique id is looked up in PictureListManager, and NotNull drops ids with no
			// match.
			return self.picture_uniq_id_list.Select(c => 
			{
				return PictureListManager.Find(c);
			}).NotNull().ToArray();
		}

		public static uint[] GetEquippingPictureUniqIdList(this IList<PictureDeckData> self)
		{
			// Flattens all decks and removes repeats, for example decks [1,2] and [2,3] give
			// [1,2,3].
			return self.SelectMany(c => c.picture_uniq_id_list).Distinct().ToArray();
		}
	}
}
