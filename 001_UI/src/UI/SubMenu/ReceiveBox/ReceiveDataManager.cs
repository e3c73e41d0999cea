/*
 * Keeps the present box list and a derived active list for the UI. Setting ReceiveDataList or
 * SelectType raises that property's event. The constructor subscribes SetupActivReceiveDataList to
 * both events, so either change rebuilds the active list and raises mChangeActiveReceiveDataList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.UI;
using Common;
using SydeRel;

namespace UI.SubMenu.ReceiveBox
{
	/// <summary>
	/// 受け取り箱のプレゼントデータマネージャー.
	/// </summary>
	public sealed class ReceiveDataManager
	{
		public event Action mChangeReceiveDataList;
		public event Action mChangeActiveReceiveDataList;
		public event Action mChangeSelectType;

		private List<ReceiveBoxData>	mReceiveDataList;
		/// <summary>
		/// Stays null until the first list or type change.
		/// </summary>
		private List<ReceiveBoxData>	mActiveReceiveDataList;	//受け取り箱UIで実際に使用する描画データ

		private ReceiveBoxDataType mSelectType;
		
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public ReceiveDataManager()
		{
			InitValue();
			
			// These are subscribed before any outside handler, and multicast delegates run in
			// subscription order, so those handlers see the rebuilt active list.
			mChangeReceiveDataList += () => { SetupActivReceiveDataList(); };
			mChangeSelectType += () => { SetupActivReceiveDataList(); };
		}
		
		/// <summary>
		/// Resets the list and type without raising events, so the active list keeps its previous
		/// value.
		/// </summary>
		public void InitValue()
		{
			mReceiveDataList = new List<ReceiveBoxData>();
			mSelectType = ReceiveBoxDataType.None;
		}
		
		public List<ReceiveBoxData> ReceiveDataList
		{
			get{ return mReceiveDataList; }
			set{ mReceiveDataList = value; mChangeReceiveDataList.Call(); }
		}
		
		public List<ReceiveBoxData> ActiveReceiveDataList
		{
			get{ return mActiveReceiveDataList; }
			private set{ mActiveReceiveDataList = value; mChangeActiveReceiveDataList.Call(); }
		}
		
		public List<ReceiveBoxData> NonRecievedPresentList
		{
			// Rebuilt on every read; keeps entries of a known item type whose flag is NON or LOOK.
			get{ return ReceiveDataList.Where( data => data.mItemType != ITEM_TYPE.UNKNOWN && ( data.mDispFlag == DISP_FLAG.NON || DISP_FLAG.LOOK == data.mDispFlag )).ToList(); }
		}
		
		public ReceiveBoxDataType SelectType
		{
			get{ return mSelectType; }
			set{ mSelectType = value; mChangeSelectType.Call(); }
		}
		
		/// <summary>
		/// 受信したプレゼントデータをセット.
		/// </summary>
		public void SetReceiveDataList( List<LordaNia.PresentData> list )
		{
			List<ReceiveBoxData> tempList = new List<ReceiveBoxData>();
			list.ForEach( temp =>
			             {
				// Entries with disp_flag 3 or 4 are left out before the list is replaced.
				if( temp.disp_flag == 3 || temp.disp_flag == 4 )
				{
					return;			//フラグ来てんのに消し始める糞サーバー対策
				}
				tempList.Add( new ReceiveBoxData( temp ) );
			} );
			
			// Assigning through the property raises mChangeReceiveDataList.
			ReceiveDataList = tempList;
		}
		
		/// <summary>
		/// 新着受け取りの数を返す
		/// </summary>
		/// <returns>The reciving count.</returns>
		public int GetNewRecieveBoxCount()
		{
			return ReceiveDataList.Count( data => data.mDispFlag == DISP_FLAG.NON );
		}

		/// <summary>
		/// アクティブになった受け取り箱を再計算、セットする.
		/// </summary>
		/// <returns>The activ receive data list.</returns>
		private List<ReceiveBoxData> SetupActivReceiveDataList()
		{
			switch( SelectType )
			{
			case ReceiveBoxDataType.None:
				// None shares the same list instance rather than a copy; any other type leaves the
				// active list and its event untouched.
				ActiveReceiveDataList = ReceiveDataList;
				break;
			case ReceiveBoxDataType.NonReceivedPresent:
				ActiveReceiveDataList = NonRecievedPresentList;
				break;
			}

			return ActiveReceiveDataList;
		}
	}
}
