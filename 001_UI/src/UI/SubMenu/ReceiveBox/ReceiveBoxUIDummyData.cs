/*
 * Builds test data for the present box: SetRandomDummyData replaces mPresentListDummy with 1000
 * ReceiveBoxData entries whose text fields are drawn at random from the four-entry string lists.
 */
using System;
using System.Collections.Generic;

namespace UI.SubMenu.ReceiveBox
{
	public static class ReceiveBoxUIDummyData
	{
		private static readonly List<string> FROM_LIST = new List<string>()
		{
			"運営", "イベントA", "Bさん", "Cさん"
		};
		
		private static readonly List<string> SUMMARY_LIST = new List<string>()
		{
			"サマリー", "要約", "SUMMARY", "さまりー"
		};

		private static readonly List<string> TITLE_LIST = new List<string>()
		{
			"タイトル", "表題", "TITLE", "たいとる"
		};

		/// <summary>
		/// Entries contain embedded \n newlines, and one has a very long body.
		/// </summary>
		private static readonly List<string> TEXT_LIST = new List<string>()
		{
			"テキスト\nうあああああああああああああああああああああああああ\n改行コードテスト込み",
			"本文\nおうあ\n改行コードテスト込み",
			"\n改\n行\nテ\nス\nト\n",
			"てきすと\nとてつもなく長い文章\nああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああああ",
		};

		#region お金ダミーデータ
		private	const string COIN_NAME = "ゲームない通過";
		private	const string COIN_DESCRIPTION = "ゲーム内通過の説明";
		private	const int	COIN_ID = 0;

		private	const string CASHL_NAME = "カキン通貨";
		private	const string CASH_DESCRIPTION = "課金通貨の説明";
		private	const int CASH_ID = 1;
		#endregion

		#region コスチュームダミーデータ
		private const string COSTUME_NAME = "コスチューム";
		private const string COSTUME_DESCRIPTION = "コスチュームの説明";
		private const int COSTUME_ID = 0;
		#endregion

		#region アイテムダミーデータ
		private const string ITEM_NAME = "アイテム";
		private const string ITEM_DESCRIPTION = "アイテムの説明";
		private const int ITEM_ID = 0;
		#endregion
		
		/// <summary>
		/// Starts empty until SetRandomDummyData replaces it; calling that method again discards
		/// the previous entries.
		/// </summary>
		public static List<ReceiveBoxData> mPresentListDummy = new List<ReceiveBoxData>();

		/// <summary>
		/// ランダムなダミーデータをセット.
		/// </summary>
		public static void SetRandomDummyData()
		{
			mPresentListDummy = new List<ReceiveBoxData>();
			
			// Each loop index becomes the entry's unique id, so ids run from 0 to 999 with no
			// duplicates.
			for( int i = 0; i < 1000; i++ )
			{
				// Unity's integer Random.Range excludes its upper bound, so Range(0, Count) always
				// yields a valid list index.
				string from		= FROM_LIST[ UnityEngine.Random.Range( 0, FROM_LIST.Count ) ];
				string sammary  = SUMMARY_LIST[ UnityEngine.Random.Range( 0, SUMMARY_LIST.Count ) ];
				// Every entry gets the current date, formatted below as yyyy/MM/dd.
				DateTime date = UnixTime.NowDateTime;
				string text    = TEXT_LIST[ UnityEngine.Random.Range( 0, TEXT_LIST.Count ) ];
				string title   = TITLE_LIST[ UnityEngine.Random.Range( 0, TITLE_LIST.Count ) ];
				// The display flag (0 to 3), item id (0 to 999) and item type (0 to 9) are raw
				// random ints cast to their types.
				int new_       = UnityEngine.Random.Range( 0, 4 );
				int item_id    = UnityEngine.Random.Range( 0, 1000 );
				ITEM_TYPE type = ( ITEM_TYPE )UnityEngine.Random.Range( 0, 10 );
				
				mPresentListDummy.Add
				(
					new ReceiveBoxData( ( ulong )i,
					                   from,
					                   sammary,
					                   date.ToString( "yyyy/MM/dd" ),
					                   title,
					                   text,
					                   ( DISP_FLAG )new_,
					                   type,
					                   ( uint )item_id,
					                   12
					                   )
				);
			}
		}
	}
}
