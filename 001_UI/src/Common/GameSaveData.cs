using System.Collections.Generic;
using SydeRel;

namespace Common
{
	/// <summary>
	/// セーブデータ保存クラス
	/// </summary>
	public sealed class GameSaveData
	{
		#region フィールド

		// ゲームバージョン非依存でなんらかの状態を保存したい場合
		// ここで保存するデータはゲームバージョンによって
		// データサイズ、書式が変わっても可能な限り値を引き継ぐようにして下さい。

		/// <summary>
		/// UUID
		/// </summary>
		public string mUUID;
		
		/// <summary>
		/// 間違った認証コード入力回数
		/// </summary>
		public uint mWrongSerialCodeTime;
		
		/// <summary>
		/// 招待状態
		/// </summary>
		public bool is_invited;
		
		/// <summary>
		/// 購入情報のJSON文字列
		/// </summary>
		public string mPaymentJSON;
		
		/// <summary>
		/// ジャッジ遅延
		/// </summary>
		public int mJudgeTimeOffset;
		
		/// <summary>
		/// キャッシュしたかどうか
		/// </summary>
		public int mIsCached;
		
		/// <summary>
		///  CRIバージョン
		/// </summary>
		public Dictionary<string, uint> mCriVersion = new Dictionary<string, uint>();

		#endregion
		
		public override string ToString()
		{
			return this.ToStringReflection<GameSaveData>();
		}
	}
}
