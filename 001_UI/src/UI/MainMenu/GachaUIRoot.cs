/*
 * Scene root for the gacha screen. On awake it builds the controller from its public flags and the
 * pending default gacha ID. It forwards escape to the controller and plays the home BGM on enable.
 * On destroy it clears the gacha protocol data.
 */
using Common;
using LordaNia;
using UnityEngine;

namespace UI.MainMenu
{
	/// <summary>
	/// ガチャUIのマネージャー
	/// </summary>
	public sealed class GachaUIRoot : UIRootBase
	{
		#region プロパティ
		public const int INVALID_DEFAULT_SHOW_GACHA_ID = -1;
		public bool IsError = false;
		public bool IsLimit = false;
		public Gacha.GachaResultUIData mGachaResultUIData = null;
		public Gacha.GachaResultUIManyData mGacha10ResultUIData = null;
		#endregion

		#region メンバー

		/// <summary>
		/// ガチャの管理クラス
		/// </summary>
		Gacha.GachaUIController mGachaUIController;
		#endregion

		#region フィールド
		/// <summary>
		/// Static so a caller can set it before the scene loads; DoAwake reads it once.
		/// </summary>
		static int mDefaultShowGachaID = INVALID_DEFAULT_SHOW_GACHA_ID;
		#endregion

		#region 操作
		public static void SetDefaultShowGachaId(int id)
		{
			mDefaultShowGachaID = id;
		}
		#endregion

		#region 初期化
		/// <summary>
		/// ルートが生成された時
		/// </summary>
		protected override void DoAwake()
		{
			//データを読み込んだ後でＵＩの初期化
			mGachaUIController = new Gacha.GachaUIController(gameObject, mDefaultShowGachaID, IsError, IsLimit, mGachaResultUIData, mGacha10ResultUIData);
			// Reset so later visits open without a forced selection unless an ID is set again.
			mDefaultShowGachaID = INVALID_DEFAULT_SHOW_GACHA_ID;
		}
		#endregion

		#region 動作
		/// <summary>
		/// エスケープキー（またはAndroidの戻る）を押した時の動作
		/// </summary>
		protected override void DoOnEscape()
		{
			mGachaUIController.Back();
		}
		#endregion

		#region MonoBehaviour
		protected override void DoOnEnable()
		{
			//BGMを流す
			SoundManager.PlayBgm(BGMType.HOME);
			CanEscape = true;
		}
		/// <summary>
		/// 破棄された時
		/// </summary>
		protected override void DoOnDestroy()
		{
			//ガチャの情報を消す
			GachaProtocolManager.Clear();
			base.DoOnDestroy();
		}
		#endregion
	}
}
