/*
 * Builds the scrolling present list from ReceiveDataManager.ActiveReceiveDataList with a wrapping
 * scroll view that reuses a small set of row objects. Each time the manager reports a list change,
 * the rows are recreated from a hidden template, the scroll limit is set to the entry count and an
 * empty-list label is shown if there are no entries. Tapping a row opens the shared detail window,
 * and a delete-all button passes the manager to ReceiveBoxQueryManager.
 */
using Common;
using Common.UI;
using LordaNia;
using System;
using System.Collections.Generic;
using SydeRel;
using UnityEngine;

namespace UI.SubMenu.ReceiveBox
{
	public sealed class ReceiveBoxListController
	{
		private static readonly string RECIVE_LIST_ROOT = "Back/Base/ReceiveList";


		private static readonly string SCROLL_VIEW	= "ScrollView";
		private static readonly string SCROLL_BAR	= "Panel/ScrollBar";
		private static readonly string DONT_HAVE_PRESENT	= "DontHavePresent";
		private static readonly string CHECK_BUTTON	= "Base/CheckButton";
		private static readonly string DATE_LABEL		= "Base/Date";
		private static readonly string SUMMARY_LABEL	= "Base/Summary";
		private static readonly string FROM_LABEL		= "Base/From";
		private static readonly string NEW_SPRITE		= "Base/New";
		private static readonly string SCROLL_ELEMENT	= "ReceiveBoxElement";
		/// <summary>
		/// Only five row objects are created; as the list scrolls, the wrap content rebinds them to
		/// other entries.
		/// </summary>
		private const int			   SCROLL_ELEMENT_CREATE_NUM = 5;


		private WrappableScrollUI mScrollUI;

		public ReceiveBoxListController(GameObject gameObject, ReceiveDataManager manager)
		{
			// RecieveBox を FindしてくるGameObject	
			var root			= gameObject.FindGameObjectWithLog( RECIVE_LIST_ROOT);

			var window			= new DetailWindowContorller( gameObject);
			// ScrollViewの準備
			this.InitScrollView( manager, root, window);

			// 全削除bottonの設定
			var deleteButton	= new NullableWidgetUI( "Back/Base/ReceiveList/AllReceivedMessageDeleteButton");
			deleteButton.mClicked = () =>
			{
				ReceiveBoxQueryManager.DeleteMessageAll( manager);
			};
		}

		public void Reposition()
		{
			mScrollUI.ResetPosition();
		}

		public void ListClear()
		{
			mScrollUI.Clear();
		}

		private void InitScrollView(ReceiveDataManager manager, GameObject	root, DetailWindowContorller window)
		{
			var scrollView	= root.FindGameObjectWithLog( SCROLL_VIEW);

			// WrapContentScript
			var wrapContent = scrollView.FindGameObjectWithLog("WrapContent")
													.GetComponentWithLog<UIWrapContent>();

			// WrapScrollUI取得.
			this.mScrollUI = new WrappableScrollUI( scrollView, wrapContent);


			// ScrollBar
			var bar	= root.FindGameObjectWithLog( SCROLL_BAR);
			var	reciveBoxTemplate	= root.FindGameObjectWithLog( SCROLL_ELEMENT);
			var donHavePresent = new LabelUI( root, DONT_HAVE_PRESENT);
			reciveBoxTemplate.SetActive( false);
			donHavePresent.SetActive( true);
			var listUIList = new List<ReceiveBoxUI>();

			// Createされた時の処理
			this.mScrollUI.mCreatedItem = (element, index) =>
			{
				var boxUI = new ReceiveBoxUI(element, manager, window);
				listUIList.Add(boxUI);
				boxUI.Setup(manager.ActiveReceiveDataList[index]);
			};

			this.mScrollUI.mInitializedItem = (element, wrapIndex, realIndex) =>
			{
				var boxUI = listUIList[wrapIndex];
				boxUI.Setup(manager.ActiveReceiveDataList[realIndex]);
			};

			// ScrollViewにScrollbarを関連付け
			this.mScrollUI.SetScrollBar( bar);

			var sc = new SpriteUI(bar, "Frontground");
			sc.SetType( UIBasicSprite.Type.Sliced);

			// Listの変更を受けたときの処理
			manager.mChangeActiveReceiveDataList += () =>
			{
				// The row list is emptied before ClearAndCreate so that mCreatedItem refills it
				// with the new rows only, keeping wrap indices aligned with listUIList.
				listUIList.Clear();
				var	count = manager.ActiveReceiveDataList.Count;

				this.mScrollUI.SetLimit( count);
				this.mScrollUI.ClearAndCreate( reciveBoxTemplate, SCROLL_ELEMENT_CREATE_NUM);

				this.mScrollUI.ResetPositionDelay();

				// なかった時の表示
				donHavePresent.SetActive( count <= 0);
			}; 
		}
		private sealed class ReceiveBoxUI
		{
			private readonly WidgetUI mRoot;
			private readonly WidgetUI mNewIcon;
			private readonly LabelButtonUI mCheckButton;
			private readonly LabelUI mDate;
			private readonly LabelUI mFrom;
			private readonly LabelUI mSummary;

			private ReceiveBoxData mData;
			private ReceiveDataManager mManager;

			public ReceiveBoxUI(GameObject obj, ReceiveDataManager manager, DetailWindowContorller window)
			{
				mManager = manager;

				mRoot			= new WidgetUI( obj);
				mNewIcon		= new WidgetUI( obj, NEW_SPRITE);
				mCheckButton	= new LabelButtonUI(obj, CHECK_BUTTON);
				mDate			= new LabelUI(obj, DATE_LABEL);
				mFrom			= new LabelUI(obj, FROM_LABEL);
				mSummary		= new LabelUI(obj, SUMMARY_LABEL);

				// Opening the window marks the entry as LOOK and hides this row's New icon right
				// away.
				mCheckButton.mClicked = () =>
				{
					window.Open( mData, mManager);
					mData.Disp();
					mNewIcon.SetActive( false);
				};
			}

			public void Setup(ReceiveBoxData data)
			{
				mData = data;

				mRoot.SetGrayOutRecursively( false);
				// Gray-out is cleared first because recycled rows keep the state of their previous
				// entry; entries with an item that are neither NON nor LOOK, e.g. GET, are grayed.
				if( mData.mItemType != ITEM_TYPE.NON &&
					mData.mDispFlag != DISP_FLAG.NON &&
					mData.mDispFlag != DISP_FLAG.LOOK)
				{
					mRoot.SetGrayOutRecursively( true);
				}
				mRoot.SetActive( true);
				mNewIcon.SetActive( data.IsNew);
				mDate.SetText(data.mDate);
				mFrom.SetText(data.mFrom);
				mSummary.SetText(data.mSummary);
			}
		}
	}
}
