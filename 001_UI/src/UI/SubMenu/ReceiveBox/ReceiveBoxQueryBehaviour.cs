/*
 * Timer component: Query records the data and the start time and raises mConnectionStart; each
 * frame, Update compares the elapsed time against the data's time, then raises mConnectionEnd and
 * destroys itself.
 */
using System;
using UnityEngine;
using SydeRel;

namespace UI.SubMenu.ReceiveBox
{
	/// <summary>
	/// 受け取り箱通信用スクリプト.
	/// </summary>
	public sealed class ReceiveBoxQueryBehaviour : Common.CachableMonoBehaviour
	{
		private QueryData mConnectionData;

		private float timer;

		public event Action mConnectionStart;
		public event Action mConnectionEnd;

		#region QueryData クエリデータ
		/// <summary>
		/// クエリデータ.
		/// </summary>
		public sealed class QueryData
		{
			public float time;

			public readonly System.Collections.Generic.List<ReceiveBoxData> mReceipientList;
			
			
			public QueryData( System.Collections.Generic.List<ReceiveBoxData> receipientList )
			{
				mReceipientList = receipientList;
			}
		}
		#endregion QueryData

		
		
		
		/// <summary>
		/// クエリデータ設定.
		/// </summary>
		public void Query( QueryData connectionData )
		{
			mConnectionData = connectionData;
			timer = Time.time;
			mConnectionStart.Call();
		}
		
		/// <summary>
		/// Update reads mConnectionData, so Query must run before the first frame. Example: with a
		/// time of 2 and Query called at 10 seconds, it ends on the first frame after 12.
		/// </summary>
		private void Update()
		{
			float timer = Time.time - this.timer;
			if( mConnectionData.time < timer )
			{
				mConnectionEnd.Call();
				Destroy ( this );
			}
		}
	}

}
