/*
 * Drives one scrolling story list. Callers fill it through StoryCreate for master stories or
 * EventCreate for plain titles. Each first builds mItemDispArray, the per-row display data, then
 * rebuilds the scroll rows from the main or event template object. Rows read that array by index
 * whenever the scroll list redraws them, so the array must be set before rows are created. Clicks
 * on the two arrows and on rows are passed out through the three public events, and a row's click
 * carries its index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using Common.UI;

using SydeRel;
using SydeRel.UI;

using LordaNia;

namespace UI.SubMenu.StorySelect
{
	public sealed class StoryListUI
	{
		private readonly GameObject mGameObject;
		private readonly LabelUI mTitleLabelUI;

		private readonly WidgetUI mLeftArrowUI;
		private readonly WidgetUI mRightArrowUI;

		private readonly GameObject mMainScrollItemObject;
		private readonly GameObject mEventScrollItemObject;

		private readonly ScrollListUI<StoryItemUI> mScrollUI;

		/// <summary>
		/// Set by Create and passed to every redrawn row, so a row knows whether it belongs to an
		/// event list.
		/// </summary>
		private bool mIsEvent;

		/// <summary>
		/// ストーリー一覧.
		/// </summary>
		/// <param name="gameObject"></param>
		public StoryListUI( GameObject gameObject, string name ) : this( gameObject.FindGameObjectWithLog( name ) )
		{

		}

		public StoryListUI( GameObject gameObject )
		{
			mGameObject = gameObject;
			mTitleLabelUI = new LabelUI( mGameObject, "Title" );

			mLeftArrowUI = new WidgetUI( gameObject, "ArrowList/LeftArrow" );
			mRightArrowUI = new WidgetUI( gameObject, "ArrowList/RightArrow" );

			// イベントリスナー設定.
			mLeftArrowUI.mClicked += () => mClickedLeftArrowUI.Call();
			mRightArrowUI.mClicked += () => mClickedRightArrowUI.Call();

			mMainScrollItemObject = mGameObject.FindGameObjectWithLog( "ScrollUI/MainScrollItem" );
			mEventScrollItemObject = mGameObject.FindGameObjectWithLog( "ScrollUI/EventScrollItem" );

			mScrollUI = new ScrollListUI<StoryItemUI>( mGameObject, "ScrollUI" );

			// The main template stays hidden until Create briefly activates it for cloning.
			mMainScrollItemObject.SetActive( false );
			
			// Runs whenever a row is redrawn for a data slot. It rebinds the click to report
			// realIndex, the position in mItemDispArray, and fills the row from that entry.
			mScrollUI.mChangedScrollItemDisp = data =>
			{
				var scrollItem = data.mScrollItem;
				var realIndex = data.mRealIndex;

				scrollItem.mClicked = () =>
				{
					mClickedStoryItemUI.Call( scrollItem, realIndex );
				};
				
				var disp = GetDispData( realIndex );
				// A row is visible unless its state is HIDE. It is greyed for both GRAY_OUT and
				// NEXT_EXP, so the trailing progress row looks like a locked entry.
				scrollItem.SetDisp( disp.Text, disp.IsNew, disp.State != ItemDispData.ItemState.HIDE, disp.State == ItemDispData.ItemState.GRAY_OUT || disp.State == ItemDispData.ItemState.NEXT_EXP, disp.BasePoint, disp.NowPoint, mIsEvent, disp.ReleaseRank );
			};
		}

		public event Action mClickedLeftArrowUI;
		public event Action mClickedRightArrowUI;
		public event Action<StoryItemUI, int> mClickedStoryItemUI;

		#region ストーリーデータ管理
		/// <summary>
		/// One entry per row, set by SetStoryDispDataArray or SetEventDispDataArray before Create
		/// builds rows.
		/// </summary>
		private ItemDispData[] mItemDispArray;

		private sealed class ItemDispData
		{
			public enum ItemState
			{
				NORMAL,
				GRAY_OUT,
				NEXT_EXP,
				HIDE,
			}
			public ItemDispData( string text, bool flg, ItemState state = ItemState.NORMAL, int basePoint = 0, int nowPoint = 0, int releaseRank = 0 )
			{
				Text = text;
				IsNew = flg;
				State = state;
				BasePoint = basePoint;
				NowPoint = nowPoint;
				ReleaseRank = releaseRank;
			}

			public string Text { get; private set; }
			public bool IsNew { get; private set; }

			public ItemState State { get; private set; }
			public int BasePoint { get; private set; }
			public int NowPoint { get; private set; }
			public int ReleaseRank { get; private set; }
		}

		public void StoryCreate( int count, int max, STORY_TYPE storyType, StoryMst[] mstArray, bool[] dispArray, int charaId )
		{
			// The incoming max is replaced by the row count computed from the master data before
			// the rows are built.
			max = SetStoryDispDataArray( mstArray, dispArray, charaId, storyType );
			Create( count, max, storyType );
		}

		public void EventCreate( int count, int max, STORY_TYPE storyType, string[] textArray )
		{
			SetEventDispDataArray( textArray );
			Create( count, max, storyType, true );
		}

		private void Create( int count, int max, STORY_TYPE storyType, bool isEvent = false )
		{
			mIsEvent = isEvent;
			var scrollItemObject = mIsEvent ? mEventScrollItemObject : mMainScrollItemObject;
			// The template is active while ClearAndCreate clones it, so the copies start active.
			// It is hidden again afterwards so only the clones show.
			scrollItemObject.SetActive( true );

			mScrollUI.mCreated = data =>
			{
				var item = new StoryItemUI( data.mGameObject );

				// This first binding reports data.mIndex. mChangedScrollItemDisp replaces it with
				// the real index on each redraw.
				item.mClicked = () =>
				{
					mClickedStoryItemUI.Call( item, data.mIndex );
				};
				return item;
			};
			mScrollUI.ScrollItemObject = scrollItemObject;
			mScrollUI.ClearAndCreate( count, max );

			scrollItemObject.SetActive( false );
		}
		#endregion

		/// <summary>
		/// 生成したスクロールアイテムをクリアする.
		/// </summary>
		public void Clear()
		{
			if ( mItemDispArray != null )
				mItemDispArray.Clear();

			mScrollUI.Clear();
		}

		/// <summary>
		/// 生成したスクロールアイテムを最初の位置に戻す.
		/// </summary>
		public void ResetPosition()
		{
			mScrollUI.ResetPosition();
		}

		public void SetActive( bool isActive )
		{
			mGameObject.SetActive( isActive );
		}

		public void SetDisp( string title, STORY_TYPE storyType )
		{
			mTitleLabelUI.SetText( title );

			var flg = storyType == STORY_TYPE.SPECIAL;

			// Paging arrows show only for special stories.
			mLeftArrowUI.SetActive( flg );
			mRightArrowUI.SetActive( flg );
		}

		public void SetDisp( string title )
		{
			mTitleLabelUI.SetText( title );
		}

		private ItemDispData GetDispData( int index )
		{
			// Indexes past the array yield a placeholder row instead of throwing.
			if ( mItemDispArray.Length <= index )
				return new ItemDispData( "ダミー", false );

			return mItemDispArray[index];
		}

		private void SetEventDispDataArray( string[] strArray )
		{
			var array = new List<ItemDispData>();

			foreach ( var storyStr in strArray )
			{
				array.Add( new ItemDispData( storyStr, false ) );
			}

			mItemDispArray = array.ToArray();
		}

		private int SetStoryDispDataArray( StoryMst[] mstArray, bool[] dispArray, int charaId, STORY_TYPE storyType )
		{
			// With no master stories, a special list still gets one progress row toward the first
			// story and a count of 1. Other types get 0 rows.
			if ( mstArray == null || mstArray.Length <= 0 )
			{
				int count = 0;

				if ( storyType == STORY_TYPE.SPECIAL )
				{
					mItemDispArray = new[]
					{
						GetNextDispItem( charaId ),
					};
					count = 1;
				}

				return count;
			}
			
			var itemDispDataList = new List<ItemDispData>();
			var state = ItemDispData.ItemState.NORMAL;
			
			//特別ストーリの開放番号.
			int releaseNo = 0;
			// state moves one step per row. Rows stay NORMAL up to and including the first one
			// whose flag is false. The row after that is GRAY_OUT, and every row after that is
			// skipped. For example, flags true,false,true,true give NORMAL, NORMAL, GRAY_OUT and
			// no fourth row.
			for ( int idx = 0; idx < mstArray.Length; idx++ )
			{
				// This is assigned before the skip, so it ends as the StoryNo of the last master
				// entry even when that entry gets no row.
				releaseNo = mstArray[idx].StoryNo;

				// A null flag array treats every story as not yet shown.
				var disp = dispArray != null ? dispArray[idx] : false;	

				var rank = 0;	// 親愛度表示では仕様がない.

				var itemState = state;

				switch ( state )
				{
					case ItemDispData.ItemState.NORMAL:
						if ( !disp )
							state = ItemDispData.ItemState.GRAY_OUT;
						break;

					case ItemDispData.ItemState.GRAY_OUT:
						state = ItemDispData.ItemState.NEXT_EXP;
						break;

					case ItemDispData.ItemState.NEXT_EXP:
						continue;

					default:
						break;
				}

				itemDispDataList.Add( new ItemDispData( mstArray[idx].Title, disp, itemState, rank ) );
			}

			var specialStoryMstArray = SpecialStoryTable.Items;
			var specialStoryCount = specialStoryMstArray.Length;

			// 特別ストーリーは未開放分の要素を生成.
			if ( storyType == STORY_TYPE.SPECIAL && mstArray.Length < specialStoryCount )
			{
				// One progress row is appended while this character has fewer special stories than
				// the table holds.
				itemDispDataList.Add( GetNextDispItem( charaId, releaseNo ) );				
			}
			
			mItemDispArray = itemDispDataList.ToArray();

			// No entry built here is HIDE, so this equals the array length.
			return mItemDispArray.Count( c => c.State != ItemDispData.ItemState.HIDE );
		}

		/// <summary>
		/// もっと見る欄の表示情報を生成します.
		/// </summary>
		/// <returns></returns>
		private ItemDispData GetNextDispItem( int charaId, int releaseNo = 0 )
		{
			// Builds the progress row toward story releaseNo+1. The measure is the confidence
			// gained since the threshold of story releaseNo, or since 0 when that story is absent.
			var array = SpecialStoryTable.Items;

			// 表示アイテム取得
			var next = array.Find( c => c.StoryNo == ( releaseNo + 1 ) );

			var release = array.Find( c => c.StoryNo == releaseNo );

			var confidence = next.Confidence;
			var prevPoint = ( release == null ) ? 0 : release.Confidence;

			/* 親愛度取得 */
			var charaPoint = CharacterListManager.List.Find( c => c.CharacterData.CharId == charaId ).CharacterData.confidence;

			// For example, a previous threshold of 100, a next threshold of 250 and a character
			// confidence of 180 give maxPoint 80 and nowPoint 150. They land in the row's NowPoint
			// and BasePoint respectively.
			var maxPoint = charaPoint - prevPoint;
			var nowPoint = confidence - prevPoint;

			// 楽曲ストーリー.
			int releaseRank = 0;

			var now = CharParamTable.Items.Find( c => c.IdolRank == GroupDataManager.GroupData.Rank );

			// NULL回避.
			if ( now != null )
			{
				// 親愛度で判断しても表示にその親愛度による情報が無い場合.(ランクが変わると開放される.)
				if ( confidence <= ( charaPoint + 1 ) && now.ConfidenceLimit < confidence )
				{
					var data = CharParamTable.Items.FindNearestMoreThanOrDefault( charaPoint, c => c.ConfidenceLimit );

					// NULL回避.
					releaseRank = data == null ? 0 : data.IdolRank;
				}
			}

			return new ItemDispData( string.Empty, false, ItemDispData.ItemState.NEXT_EXP, nowPoint, maxPoint, releaseRank );
		}
	}
}
