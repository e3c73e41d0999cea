using Common.UI;
using UnityEngine;

namespace UI.LiveMenu.DeckItemCheck
{
	/// <summary>
	/// デッキアイテムチェック_アイドル設定UI表示用データ
	/// </summary>
	public sealed class CharacterItemUIData
	{
		/// <summary>
		/// キャラID
		/// </summary>
		public readonly int mCharId;

		/// <summary>
		/// ヘッドアクセコスチュームユニークID
		/// </summary>
		public readonly uint mHeadaccCostumeUniqId;

		/// <summary>
		/// フェイスアクセコスチュームユニークID
		/// </summary>
		public readonly uint mFaceaccCostumeUniqId;

		/// <summary>
		/// バックアクセコスチュームユニークID
		/// </summary>
		public readonly uint mBackaccCostumeUniqId;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="charId">キャラID</param>
		/// <param name="headaccCostumeUniqId">ヘッドアクセコスチュームユニークID</param>
		/// <param name="faceaccCostumeUniqId">フェイスアクセコスチュームユニークID</param>
		/// <param name="backaccCostumeUniqId">バックアクセコスチュームユニークID</param>
		public CharacterItemUIData(
			int charId,
			uint headaccCostumeUniqId,
			uint faceaccCostumeUniqId,
			uint backaccCostumeUniqId)
		{
			// The three accessory IDs are unsigned, so no value below zero can be stored for them.
			mCharId = charId;
			mHeadaccCostumeUniqId = headaccCostumeUniqId;
			mFaceaccCostumeUniqId = faceaccCostumeUniqId;
			mBackaccCostumeUniqId = backaccCostumeUniqId;
		}
	}
}
