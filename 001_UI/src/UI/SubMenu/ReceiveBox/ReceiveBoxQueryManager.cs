/*
 * Static bridge between the present box UI and PresentListManager's server calls. Each public
 * method sends one request. Its callback reloads the given ReceiveDataManager from
 * PresentListManager.PresentList, which raises the manager's change events. It then reports the
 * outcome in a one-button message box that ShowQueryLog builds from a QueryLogType. The receive
 * calls also update the player's present count and play a jingle on success.
 */
using System;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;

namespace UI.SubMenu.ReceiveBox
{
	/// <summary>
	/// 受け取り箱通信クラス.
	/// </summary>
	public static class ReceiveBoxQueryManager
	{
		/// <summary>
		/// クエリログのタイプ.
		/// </summary>
		private enum QueryLogType
		{
			Message_DeleteSuccess,
			ALL_Success,
			Individual_Success,
			All_SomeFailure,
			All_DoNotHave,
			Costume_Falure,
			Picture_Falure,
			Item_Falure,
			Coin_Falure,
			PayMoney_Falure,
			FriendPoint_Falure,
			Message_AllDeleteSuccess,
		}

		/// <summary>
		/// Fetches the present list, loads it into manager, then calls onComplete.
		/// </summary>
		public static void GetReceiveBoxListFromServer( ReceiveDataManager manager, Action onComplete = null )
		{
			PresentListManager.SendGetPresentList( ()=>
			                                      {
			manager.SetReceiveDataList( PresentListManager.PresentList );
			onComplete.Call();
		});
		}
	
	
		/// <summary>
		/// クエリデータの表示フラグを更新.
		/// </summary>
		public static void ReceiveBoxListDisp( ReceiveBoxData data, ReceiveDataManager manager )
		{
			// The local flag changes at once, before the request is sent; no reply is handled
			// here.
			data.Disp();
			PresentListManager.SendDisp( data.mReceiveBoxId );
		}

		
		/// <summary>
		/// 一括受け取り.
		/// </summary>
		public static void AllReceivedPresent( ReceiveDataManager manager )
		{
			// なにも受け取れない
			if ( manager.NonRecievedPresentList.Count <= 0 )
			{
				// Checked against the local list, so no request is sent in this case.
				ShowQueryLog( QueryLogType.All_DoNotHave );
				return;
			}

			PresentListManager.SendGetPresentAll( ( ulong[] notGetPresentUniqueList, RESULT_CODE resultCode ) =>
			{
				// ローカルデータ更新
				manager.SetReceiveDataList( PresentListManager.PresentList );
				
				// ポップアップ
				if ( RESULT_CODE.ERROR_PRESENT_NOT_FOUND == resultCode )
				{
					// The list has already been reloaded, but this case skips the present count
					// update and the jingle and shows a global dialog instead.
					MessageBox.MessageBoxManager.OpenOkMessageBox( SYSTEM_DIALOG_ID.GLOBAL_015 );
					return;
				}

				// Counts server entries whose DispFlag is 0 and stores that as the player's
				// present count; for example, three such entries out of five set it to 3.
				int isNew =0;
				PresentListManager.PresentList.ForEach (x => 
				                                        {
					if(x.DispFlag == 0)
						isNew++;
				});
				PlayerDataManager.SetPresent(isNew);
				SoundManager.PlayJingle( JingleType.AQUIRE_ITEM );

				// Any unique id returned as not received turns the result into the partial-failure
				// message, even if other presents succeeded.
				if (0 < notGetPresentUniqueList.Length)
				{
					// 全部受取り失敗
					ShowQueryLog( QueryLogType.All_SomeFailure );
				}
				else
				{
					// 全部受取り成功
					ShowQueryLog( QueryLogType.ALL_Success );
				}
			});

		}

		/// <summary>
		/// 受け取り.
		/// </summary>
		public static void ReceivedPresent( ReceiveBoxData data, ReceiveDataManager manager )
		{
			PresentListManager.SendGetPresent( data.mReceiveBoxId, (bool isSuccess ) =>
			{
				if ( ! isSuccess )
				{
					// The failure message depends on the present's item type, as mapped by
					// ConversionPresentTypeToErrorQueryLogType.
					ShowQueryLog ( ConversionPresentTypeToErrorQueryLogType( data.mItemType ) );
					return;
				}
				
				// Decrements the player's present count by one before reloading the list.
				PlayerDataManager.SubPresent( 1 );
				
				data.GetPresent();
				manager.SetReceiveDataList( PresentListManager.PresentList );
				
				ShowQueryLog( QueryLogType.Individual_Success );
				SoundManager.PlayJingle( JingleType.AQUIRE_ITEM );
			});
		}

		/// <summary>
		/// id指定で受け取りボックスを更新.
		/// </summary>
		/// <param name="data"></param>
		/// <param name="manager">Manager.</param>
		public static void DeleteMessage( ReceiveBoxData data, ReceiveDataManager manager )
		{
			PresentListManager.SendDeletePresent( data.mReceiveBoxId, ( bool isSuccess ) =>
			{
				if( !isSuccess )
				{
					// On failure the list is not reloaded and a generic RPC error box opens.
					MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
					return;
				}
				
				manager.SetReceiveDataList( PresentListManager.PresentList );
				ShowQueryLog( QueryLogType.Message_DeleteSuccess );
			});
		}

		public static void DeleteMessageAll( ReceiveDataManager manager )
		{
			PresentListManager.SendDeletePresentAll( ( bool isSuccess ) =>
			{
				if( !isSuccess )
				{
					MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
					return;
				}
				
				manager.SetReceiveDataList( PresentListManager.PresentList );
				ShowQueryLog( QueryLogType.Message_AllDeleteSuccess );
			});
		}

		/// <summary>
		/// クエリ通信ログを表示.
		/// </summary>
		private static void ShowQueryLog( QueryLogType type, Action open = null, Action close = null )
		{
			// Builds a box with an empty title, the message text as its body, the optional open
			// and close callbacks and one centered OK button, then hands it to
			// MessageBoxManager.Init.
			string format = GetQueryLogString( type );
			MessageBox.MessageBoxSettingData settingData = new MessageBox.MessageBoxSettingData(string.Empty, format, open, close);
			settingData.SetButtonData (new MessageBox.MessageBoxSettingData.ButtonData (MessageBox.MessageBoxButtonType.OK, MessageBox.MessageBoxButtonPos.CENTER));
			MessageBox.MessageBoxManager.Init( settingData );
		}

		/// <summary>
		/// 渡されたプレゼントの種類から対応するクエリログのタイプを返す.
		/// </summary>
		/// <returns>The present QueryType to string.</returns>
		/// <param name="type">Type.</param>
		private static QueryLogType ConversionPresentTypeToErrorQueryLogType( ITEM_TYPE type )
		{
			// CONSUMABLE and TICKET share the item message; any unlisted type falls back to
			// All_DoNotHave.
			switch( type )
			{
			case ITEM_TYPE.CONSUMABLE: 
			case ITEM_TYPE.TICKET:
				return QueryLogType.Item_Falure;
			case ITEM_TYPE.COSTUME: 
				return QueryLogType.Costume_Falure;
			case ITEM_TYPE.PAY_MONEY: 
				return QueryLogType.PayMoney_Falure;
			case ITEM_TYPE.FREE_MONEY: 
				return QueryLogType.Coin_Falure;
			case ITEM_TYPE.FRIEND_POINT: 
				return QueryLogType.FriendPoint_Falure;
			case ITEM_TYPE.PICTURE: 
				return QueryLogType.Picture_Falure;
			default: 
				break;
			}
			return QueryLogType.All_DoNotHave;
		}

		/// <summary>
		/// queryLogTypeを渡してログに出す文字列を返す.
		/// </summary>
		/// <returns>The query log.</returns>
		private static string GetQueryLogString( QueryLogType type )
		{
			switch( type )
			{
			case QueryLogType.Message_DeleteSuccess: 
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_051 );
			case QueryLogType.ALL_Success: 
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_053 );
			case QueryLogType.Individual_Success: 
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_052 );
			case QueryLogType.Item_Falure: 
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_057 );
			case QueryLogType.Costume_Falure: 
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_056 );
			case QueryLogType.Picture_Falure: 
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_153 );
			// Coin and PayMoney failures share one dialog id, each formatted with a different
			// literal name.
			case QueryLogType.Coin_Falure:	return SystemDialogTable.FormatWith( SYSTEM_DIALOG_ID.SUB_MENU_058, "コイン" );
			case QueryLogType.PayMoney_Falure:return SystemDialogTable.FormatWith( SYSTEM_DIALOG_ID.SUB_MENU_058, "ハピフルスター" );
			case QueryLogType.FriendPoint_Falure: return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_059 );
			case QueryLogType.All_SomeFailure: return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_054 );
			case QueryLogType.All_DoNotHave: return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_055 );
			case QueryLogType.Message_AllDeleteSuccess: return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_146 );
			default: break;
			}
			// Unlisted types yield an empty message.
			return string.Empty;
		}
	}

}
