using LordaNia;

namespace UI.MainMenu.Gacha
{
	/// <summary>
	/// ガチャレアリティの一覧
	/// </summary>
	public sealed class GachaLineupData
	{
		#region プロパティ
		/// <summary>
		/// レアリティタイプ
		/// </summary>
		public RARITY_TYPE RarityType { get; private set; }
		/// <summary>
		/// レアリティパーセント
		/// </summary>
		public float RarityPercent { get; private set; }
		/// <summary>
		/// ガチャのラインナップマスター配列
		/// </summary>
		public GachaLineupMst[] GachaLineupMstArray { get; private set; }
		#endregion

		#region 初期化
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="rarityType"></param>
		/// <param name="rarityPercent"></param>
		/// <param name="gachaLineupMstArray"></param>
		public GachaLineupData(RARITY_TYPE rarityType, float rarityPercent, params GachaLineupMst[] gachaLineupMstArray)
		{
			// The percent is stored as given; GetRate currently always passes 10.
			RarityType = rarityType;
			RarityPercent = rarityPercent;
			GachaLineupMstArray = gachaLineupMstArray;
		}
		#endregion
	}
}
