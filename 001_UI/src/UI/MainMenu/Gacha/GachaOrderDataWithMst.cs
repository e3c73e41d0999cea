using System.Linq;
using System.Text;
using SydeRel;
using LordaNia;

namespace UI.MainMenu.Gacha
{
	/// <summary>
	/// ガチャのオーダーデータとマスタセット
	/// </summary>
	public sealed class GachaOrderDataWithMst
	{
		#region メンバー
		/// <summary>
		/// ガチャのオーダーマスター
		/// </summary>
		readonly GachaOrderMst mGachaOrderMst;
		/// <summary>
		/// ガチャのラインナップマスター配列
		/// </summary>
		readonly GachaLineupMst[] mGachaLineupMstArray;
		/// <summary>
		/// ガチャのチケットIDの配列
		/// </summary>
		int[] mGachaTicketIdArray;
		#endregion

		#region プロパティ
		/// <summary>
		/// ガチャのオーダーマスター
		/// </summary>
		public GachaOrderMst GachaOrderMst
		{
			get
			{
				return mGachaOrderMst;
			}
		}
		/// <summary>
		/// ガチャのラインナップマスター配列
		/// </summary>
		public GachaLineupMst[] GachaLineupDataWithMstArray
		{
			get
			{
				return mGachaLineupMstArray;
			}
		}
		/// <summary>
		/// ガチャID
		/// </summary>
		public int GachaId
		{
			get
			{
				return mGachaOrderMst.GachaId;
			}
		}
		/// <summary>
		/// ソート用ID
		/// </summary>
		public int SortId
		{
			get
			{
				return mGachaOrderMst.SortId;
			}
		}
		/// <summary>
		/// 移行先リミットタイプ
		/// </summary>
		public GACHA_OUT_TYPE GachaOutType
		{
			get
			{
				return mGachaOrderMst.GachaOutType;
			}
		}
		/// <summary>
		/// タイトル
		/// </summary>
		public string Title
		{
			get
			{
				return mGachaOrderMst.Title;
			}
		}
		/// <summary>
		/// 説明文
		/// </summary>
		public string Desc
		{
			get
			{
				return mGachaOrderMst.Desc;
			}
		}
		/// <summary>
		/// ガチャのタイプ
		/// </summary>
		public GACHA_TYPE GachaType
		{
			get
			{
				return mGachaOrderMst.GachaType;
			}
		}
		/// <summary>
		/// ラインナップID（1）
		/// </summary>
		public int LineupId
		{
			get
			{
				return mGachaOrderMst.LineupId;
			}
		}
		/// <summary>
		/// ラインナップ数（1）
		/// </summary>
		public int LineupNum
		{
			get
			{
				return mGachaOrderMst.LineupNum;
			}
		}
		/// <summary>
		/// ラインナップID（2）
		/// </summary>
		public int SpLineupId
		{
			get
			{
				return mGachaOrderMst.SpLineupId;
			}
		}
		/// <summary>
		/// ラインナップ数（2）
		/// </summary>
		public int SpLineupNum
		{
			get
			{
				return mGachaOrderMst.SpLineupNum;
			}
		}
		/// <summary>
		/// 金銭タイプ
		/// </summary>
		public MONEY_TYPE MoneyType
		{
			get
			{
				return mGachaOrderMst.MoneyType;
			}
		}
		/// <summary>
		/// 必要金額
		/// </summary>
		public int Price
		{
			get
			{
				return mGachaOrderMst.Price;
			}
		}
		/// <summary>
		/// ガチャ割引ID
		/// </summary>
		public int GachaDiscountId
		{
			get
			{
				return mGachaOrderMst.GachaDiscountId;
			}
		}
		/// <summary>
		/// 使用できるガチャチケットid（複数指定する場合は、「/」区切りで複数IDセットする事）
		/// </summary>
		public string GachaTicketId
		{
			get
			{
				return mGachaOrderMst.GachaTicketId;
			}
		}
		/// <summary>
		/// 画像URL
		/// </summary>
		public string Img
		{
			get
			{
				return mGachaOrderMst.Img;
			}
		}
		/// <summary>
		/// ラインナップを有効にするかどうか
		/// </summary>
		public bool IsDispLineup
		{
			get
			{
				// Any nonzero IsLineup counts as enabled.
				return mGachaOrderMst.IsLineup != 0;
			}
		}
		/// <summary>
		/// 必要チケット数
		/// </summary>
		public int ConsumableTicketCount
		{
			get
			{
				return mGachaOrderMst.ConsumableTicketCount;
			}
		}
		/// <summary>
		/// ガチャラインナップの総数
		/// </summary>
		public int TotalLineupNum
		{
			get
			{
				return LineupNum + SpLineupNum;
			}
		}
		/// <summary>
		/// ガチャチケットIdの配列
		/// </summary>
		public int[] GachaTicketIdArray
		{
			get
			{
				return mGachaTicketIdArray;
			}
		}
		/// <summary>
		/// ガチャチケットで抽選できるかどうかを返す
		/// </summary>
		public bool CanUseGachaTicket
		{
			get
			{
				return !GachaTicketIdArray.IsNullOrEmpty();
			}
		}
		/// <summary>
		/// 有効な支払い方法かどうかを返す
		/// </summary>
		public bool IsValidMoneyType
		{
			get
			{
				return GetIsValidMoneyType();
			}
		}
		#endregion

		#region 列挙型
		/// <summary>
		/// エラータイプ
		/// </summary>
		public enum ErrorType
		{
			/// <summary>
			/// エラーなし
			/// </summary>
			None,
			/// <summary>
			/// チケットの不足
			/// </summary>
			ShortageTicket,
			/// <summary>
			/// お金の不足
			/// </summary>
			ShortageMoney,
		}
		#endregion

		#region 初期化
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="gachaId"></param>
		public GachaOrderDataWithMst(int gachaId)
		{
			mGachaOrderMst = GachaOrderTable.Find(gachaId);
			// Only lineup entries whose LineupId matches the order's first lineup ID are kept;
			// SpLineupId entries are not collected here.
			mGachaLineupMstArray = GachaLineupTable.Items.FindAll(c => mGachaOrderMst.LineupId == c.LineupId);
			// The ticket ID array is parsed once at construction and cached for CanUseGachaTicket
			// and IsError.
			mGachaTicketIdArray = mGachaOrderMst.GetGachaTicketIdArray();
		}
		#endregion

		#region メソッド
		/// <summary>
		/// ToString
		/// </summary>
		/// <returns>文字列</returns>
		public override string ToString()
		{
			var builder = new StringBuilder();
			builder.AppendLine("mGachaOrderMst:" + mGachaOrderMst);
			builder.AppendLine("mGachaLineupMstArray:" + StringUtils.Join(",", mGachaLineupMstArray.Select(c => c.ToString())));
			return builder.ToString();
		}
		/// <summary>
		/// 確率を取得する
		/// </summary>
		/// <returns></returns>
		public GachaLineupData[] GetRate()
		{
			var array = mGachaLineupMstArray.Distinct(c => c.RarityType);
			// Each rarity entry receives only the lineup items of its own rarity.
			return array.Select(c => new GachaLineupData(c.RarityType, 10, mGachaLineupMstArray.Where(x => x.RarityType.Equals(c.RarityType)).ToArray())).ToArray();
		}
		/// <summary>
		/// 支払いに問題があるかどうかを返す
		/// </summary>
		public ErrorType IsError()
		{
			// The checks run in order: any single ticket type with enough held wins first, then
			// sufficient money; only when both fail is a shortage type chosen.
			var gachaRequire = GachaOrderMst;

			//アイテムによる引く引換券が足りているかどうか
			foreach (var ticketId in GachaTicketIdArray)
			{
				var haveCount = ItemListManager.GetHaveCount(ticketId);
				if (gachaRequire.ConsumableTicketCount <= haveCount)
				{
					return ErrorType.None;
				}
			}
			//お金が足りるかどうか（ 料金が必要かつ 必要な金額が所持金以下の場合 ）
			if (IsValidMoneyType)
			{
				// The price comes from the protocol manager rather than the Price field, so it may
				// differ from the master value.
				var price = GachaProtocolManager.GetPrice(GachaOrderMst);
				var playerMoney = PlayerDataManager.GetMoney(MoneyType);
				if (price <= playerMoney)
				{
					return ErrorType.None;
				}
			}
			//チケットで引くガチャで、チケットが足りない場合
			if (0 < GachaTicketIdArray.Length)
			{
				// The shortage is reported as a ticket shortage only for ticket orders that cannot
				// be paid with money or have no positive price; otherwise it falls through to a
				// money shortage.
				if (!IsValidMoneyType || Price <= 0)
				{
					return ErrorType.ShortageTicket;
				}
			}
			return ErrorType.ShortageMoney;
		}
		/// <summary>
		/// 有効な支払い方法かどうか
		/// </summary>
		/// <returns></returns>
		private bool GetIsValidMoneyType()
		{
			switch (MoneyType)
			{
				case MONEY_TYPE.FRIEND_POINT:
				case MONEY_TYPE.FREE:
				case MONEY_TYPE.PAY:
					return true;

				default:
					return false;
			}
		}
		#endregion
	}
}
