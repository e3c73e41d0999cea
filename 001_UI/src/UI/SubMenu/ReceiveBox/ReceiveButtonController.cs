/*
 * Wires the present box buttons and count labels to a ReceiveDataManager, by path under the given
 * root object. Type-select clicks set manager.SelectType. The manager then raises
 * mChangeSelectType, and the handlers subscribed here gray out the selected button and refresh the
 * target label and count. The all-receive button sends the bulk receive request through
 * ReceiveBoxQueryManager.
 */
using System;
using Common.UI;
using UnityEngine;
using LordaNia;

namespace UI.SubMenu.ReceiveBox
{
	/// <summary>
	/// 受け取り画面ボタン.
	/// </summary>
	public static class ReceiveButtonController
	{
		/// <summary>
		/// ボタンのオブジェクトパス.
		/// </summary>
		private	const string TYPE_ALL_BUTTON		= "Back/Base/TypeSelect/Panel/TypeAllButton";
		private	const string TYPE_NON_RECEIVED_BUTTON= "Back/Base/TypeSelect/Panel/TypeNotReceivedButton";
		
		private	const string ALL_RECV_ROOT			= "Back/Base/AllRecved";
		private	const string ALL_RECV_BUTTON		= "Back/Base/AllRecved/Panel/AllRecvedButton";
		private	const string ALL_RECV_TOTAL_TARGET	= "Back/Base/AllRecved/Panel/TotalTarget";
		private	const string ALL_RECV_TOTAL_COUNT	= "Back/Base/AllRecved/Panel/TotalCount";
		
		private	const string BUTTON_LABEL			= "/ButtonName";
		
		public static void Init( GameObject gameObject, ReceiveDataManager manager )
		{
			InitAllRecvButton( gameObject, manager );
			
			InitTypeSelectButton( manager, gameObject, TYPE_ALL_BUTTON, ReceiveBoxDataType.None );
			InitTypeSelectButton( manager, gameObject, TYPE_NON_RECEIVED_BUTTON, ReceiveBoxDataType.NonReceivedPresent );
		}


		/// <summary>
		/// タイプ選択ボタンを初期化.
		/// </summary>
		private static void InitTypeSelectButton( ReceiveDataManager manager, GameObject gameObject, string buttonPath, ReceiveBoxDataType type )
		{
			// Clicking sets the manager's type, which raises mChangeSelectType and reruns every
			// subscribed handler.
			LabelButtonUI selectButton = new LabelButtonUI( gameObject, buttonPath );
			selectButton.mClicked += () =>
			{
				manager.SelectType = type;
			};
			// Grays out the button whose type is currently selected; it runs once now so the
			// initial None state shows, then again on each type change.
			var action = new Action( () => selectButton.SetGrayOut( type == manager.SelectType ) );
			action.Invoke();
			
			manager.mChangeSelectType += action;
		}

		/// <summary> 
		/// 一括受け取りボタンを初期化.
		/// </summary>
		private static void InitAllRecvButton( GameObject gameObject, ReceiveDataManager manager )
		{
			LabelButtonUI allRecvButton = new LabelButtonUI( gameObject, ALL_RECV_BUTTON );
			allRecvButton.mClicked += () =>
			{
				ReceiveBoxQueryManager.AllReceivedPresent( manager );
			};
			
			LabelUI targetLabel = new LabelUI( gameObject, ALL_RECV_TOTAL_TARGET );
			LabelUI countLabel  = new LabelUI( gameObject, ALL_RECV_TOTAL_COUNT );
			// This action is not invoked here, so the labels stay unset until the type or the data
			// list first changes. Example: with NonReceivedPresent selected and 4 of 10 entries
			// unreceived, the count shows 4.
			var action = new Action( () =>
			{
				int count = 0;
				// Any other type value leaves the target text unchanged and shows a count of 0.
				switch( manager.SelectType )
				{
				case ReceiveBoxDataType.None:
					targetLabel.SetText( SYSTEM_DIALOG_ID.SUB_MENU_047 );
					count = manager.ReceiveDataList.Count;
					break;
				case ReceiveBoxDataType.NonReceivedPresent:
					targetLabel.SetText( SYSTEM_DIALOG_ID.SUB_MENU_048 );
					count = manager.NonRecievedPresentList.Count;
					break;
				}
				
				countLabel.SetText( count );
			});
			
			manager.mChangeSelectType += action;
			manager.mChangeReceiveDataList += action;
		}
	}

}
