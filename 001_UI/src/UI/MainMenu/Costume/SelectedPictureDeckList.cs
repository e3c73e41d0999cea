namespace UI.MainMenu.Costume
{
	using System;
	using System.Collections.Generic;
	using Common;
	using SydeRel;
	using LordaNia;

	/// <summary>
	///   Selected picture deck list.
	/// </summary>
	public sealed class SelectedPictureDeckList
	{
		/// <summary>
		/// Maximum number of decks.
		/// </summary>
		private const int DECK_MAX = 7;

		/// <summary>
		///   The m is changed.
		/// </summary>
		private bool mIsChanged = false;

		/// <summary>
		///   The m table.
		/// </summary>
		private readonly Dictionary<int, SelectableList<uint>> mTable = new Dictionary<int, SelectableList<uint>>();

		/// <summary>
		///   Initializes a new instance of the <see cref="SelectedPictureDeckList"/> class.
		/// </summary>
		public SelectedPictureDeckList()
		{
			// Deck keys run from 1 to 7, not from 0. Each deck starts as five zero ids.
			DECK_MAX.Times(i =>
			{
				var list = new SelectableList<uint>();
				var num = i + 1;
				list.Set(new uint[5]);
				// Changes inside a list raise mChanged but do not set mIsChanged.
				list.mChanged = () => mChanged.Call();
				mTable[num] = list;
			});
		}

		/// <summary>
		///   Gets a value indicating whether this <see cref="SelectedPictureDeckList"/> is changed.
		/// </summary>
		/// <value><c>true</c> if is changed; otherwise, <c>false</c>.</value>
		public bool IsChanged
		{
			get { return mIsChanged; }
		}

		/// <summary>
		///   Gets or sets the m changed.
		/// </summary>
		/// <value>The m changed.</value>
		public Action mChanged
		{
			private get; set;
		}

		/// <summary>
		/// Sets the without callback.
		/// </summary>
		/// <param name="pictureDeckList">Picture deck list.</param>
		public void SetWithoutCallback(IList<PictureDeckData> pictureDeckList)
		{
			// A DeckId outside 1 to 7 throws KeyNotFoundException. mIsChanged is set even though
			// no callbacks fire.
			pictureDeckList.ForEach(c => mTable[c.DeckId].SetWithoutCallback(c.picture_uniq_id_list));
			mIsChanged = true;
		}

		/// <summary>
		///   Sets the picture uniq identifier list.
		/// </summary>
		/// <param name="deckId">Deck identifier.</param>
		/// <param name="pictureUniqIdList">Picture uniq identifier list.</param>
		public void SetPictureUniqIdList(int deckId, IList<uint> pictureUniqIdList)
		{
			// An unknown deckId throws before anything is marked changed.
			var picture = mTable[deckId];
			mIsChanged = true;
			picture.Set(pictureUniqIdList);
			CostumeDeckListManager.DeckList.AddChangeDeckId(deckId);
		}

		/// <summary>
		///   Sets the picture uniq identifier.
		/// </summary>
		/// <param name="deckId">Deck identifier.</param>
		/// <param name="index">Index.</param>
		/// <param name="pictureUniqId">Picture uniq identifier.</param>
		public void SetPictureUniqId(int deckId, int index, uint pictureUniqId)
		{
			var list = mTable[deckId];

			// The list is padded with zeros until index is writable. For example, index 7 on five
			// slots adds three zeros, giving eight slots.
			while (list.Count <= index)
			{
				list.Add(0);
			}

			// The comparison has to run before the write, or it would always see equal values.
			mIsChanged |= list[index] != pictureUniqId;
			list[index] = pictureUniqId;

			// 衣装デッキ変更マーク付ける
			CostumeDeckListManager.DeckList.AddChangeDeckId(deckId);
		}

		/// <summary>
		///   Converts to picture deck data.
		/// </summary>
		/// <returns>The picture deck data.</returns>
		/// <param name="deckId">Deck identifier.</param>
		public PictureDeckData ToPictureDeckData(int deckId)
		{
			var list = mTable[deckId];
			// deckId is narrowed to a byte, so only small ids such as 1 to 7 survive the cast
			// intact.
			var costumeDeckData = new PictureDeckData((byte)deckId, list.ToArray());
			return costumeDeckData;
		}

		/// <summary>
		/// Converts to picture list.
		/// </summary>
		/// <returns>The picture list.</returns>
		/// <param name="deckId">Deck identifier.</param>
		public PictureDataWithMst[] ToPictureList(int deckId)
		{
			var deckData = ToPictureDeckData(deckId: deckId);
			var costumeList = PictureDeckListManager.ToPictureList(deckData);
			return costumeList;
		}

		/// <summary>
		///   Gets the total cost.
		/// </summary>
		/// <returns>The total cost.</returns>
		/// <param name="deckId">Deck identifier.</param>
		public int GetTotalCost(int deckId)
		{
			var costumeList = ToPictureList(deckId: deckId);
			// The cost is worked out from the resolved picture list, not from the raw ids.
			var totalCost = costumeList.GetTotalCost();
			return totalCost;
		}

		/// <summary>
		/// Converts to array.
		/// </summary>
		/// <returns>The array.</returns>
		/// <param name="deckId">Deck identifier.</param>
		public uint[] ToArray(int deckId)
		{
			return mTable[deckId].ToArray();
		}
	}
}
