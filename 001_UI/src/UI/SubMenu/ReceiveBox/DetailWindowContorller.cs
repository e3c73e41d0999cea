/*
 * Controls the detail window for one received message. Open fills the title, date, body text and
 * attached item icon from a ReceiveBoxData, picks whether Delete or Receive is shown, opens the
 * window and passes the entry to ReceiveBoxQueryManager.ReceiveBoxListDisp. The constructor finds
 * every widget under Front/DetailWindowPanel once and hooks the window's open, open-update and
 * closed events to reset the scroll, fade the body text in and restore button alpha. The delete
 * and receive buttons close the window and hand the stored target and manager to
 * ReceiveBoxQueryManager, so Open must have run before either is pressed.
 */
using Common;
using Common.UI;
using EventScript;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace UI.SubMenu.ReceiveBox
{
	public sealed class DetailWindowContorller
	{
		// WindowPanelからのパスです
		private static readonly string OBJECT_NAME_WINDOW_PANEL = "Front/DetailWindowPanel";
		private static readonly string OBJECT_NAME_WINDOW = "DetailWindow";
		private static readonly string OBJECT_NAME_CLOSE_BUTTON = "CloseButton";
		private static readonly string OBJECT_NAME_DELETE_BUTTON = "Panel/DeleteButton";
		private static readonly string OBJECT_NAME_RECIVE_BUTTON = "Panel/ReceiveButton";
		private static readonly string OBJECT_NAME_TITLE_LABEL = "Title";
		private static readonly string OBJECT_NAME_SCROLL_VIEW = "DetailScrollView";
		private static readonly string OBJECT_NAME_SCROLL_BAR = "Panel/ScrollBar";
		private static readonly string OBJECT_NAME_TEXT_LABEL = "DetailScrollView/Text";
		private static readonly string OBJECT_NAME_ITEM_FRAME = "DetailScrollView/Text/Frame";
		private static readonly string OBJECT_NAME_ITEM_NAME_LABEL = "ItemName/Text";
		private static readonly string OBJECT_NAME_ITEM_COUNT_LABEL = "ItemCount";
		private static readonly string OBJECT_NAME_DATE_LABEL = "Date";


		private readonly GameObject mPanel;
		private readonly WindowOpenCloseBehaviour mWindowOpner;
		private readonly ScrollUI mScrollView;
		private readonly UIScrollBar mScrollBar;
		private readonly LabelUI mTitle;
		private readonly LabelUI mDate;
		private readonly LabelUI mText;
		private ChangeAlphaBehaviour mAlphaBehaviour;


		// Icon
		private readonly GameObject mFrame;
		private readonly ComplexIconUI mIcon;
		private readonly LabelUI mName;
		private readonly LabelUI mCount;

		private readonly LabelButtonUI mDeleteButton;
		private readonly LabelButtonUI mReceiveButton;

		private ReceiveBoxData mTarget;
		private ReceiveDataManager mManager;


		public DetailWindowContorller( GameObject gameObject)
		{
			mPanel = gameObject.FindGameObjectWithLog( OBJECT_NAME_WINDOW_PANEL );
			var detailWindow = mPanel.FindGameObjectWithLog( OBJECT_NAME_WINDOW);

			// DetailWindow Setting
			mWindowOpner = detailWindow.GetComponentWithLog<WindowOpenCloseBehaviour>();

			// ScrollView
			mScrollView = new ScrollUI( detailWindow, OBJECT_NAME_SCROLL_VIEW);
			// Three mOpenUpdate handlers are added in this constructor: this scroll reset and an
			// alpha restore for each of the two buttons.
			mWindowOpner.mOpenUpdate += value =>
			{
				mScrollView.ResetPosition();
			};

			// ScrollBar
			mScrollBar = detailWindow.FindComponentWithLog<UIScrollBar>( OBJECT_NAME_SCROLL_BAR);
			mWindowOpner.mClosed += () =>
			{
				// The bar is made invisible on close, so the check in mOpened disables scrolling
				// unless the bar's alpha has been raised again by then.
				mScrollBar.alpha = 0;
			};

			// Label
			mTitle	= new LabelUI( detailWindow, OBJECT_NAME_TITLE_LABEL);
			mDate	= new LabelUI( detailWindow, OBJECT_NAME_DATE_LABEL);
			var textObj = detailWindow.FindGameObjectWithLog( OBJECT_NAME_TEXT_LABEL);
			mText	= new LabelUI( textObj);
			mWindowOpner.mOpened += () =>
			{
				// Toggling the label off and on, then replacing any old ChangeAlphaBehaviour with
				// a new one, restarts the linear fade from 0 to 1 (duration argument 0.5) on every
				// open; Open sets the text alpha to 0 beforehand.
				mText.SetActive( false);
				mText.SetActive( true);
				mText.SetAlpha(1);
				textObj.RemoveComponent<ChangeAlphaBehaviour>();
				mAlphaBehaviour			= textObj.AddComponent<ChangeAlphaBehaviour>();
				mAlphaBehaviour.Init( 0, 1, 0.5f, iTween.EaseType.linear);

				if (mScrollBar.alpha <= 0.0f)
				{
					mScrollView.SetEnable( false);
				}
			};

			// CloseButton
			var close	= new WidgetUI( detailWindow, OBJECT_NAME_CLOSE_BUTTON);
			close.mClicked = () => { mWindowOpner.Close(); };

			// DeleteButton
			mDeleteButton = new LabelButtonUI( detailWindow, OBJECT_NAME_DELETE_BUTTON);
			mDeleteButton.mClicked = () =>
			{
				mWindowOpner.Close();
				ReceiveBoxQueryManager.DeleteMessage( mTarget, mManager);
			};
			mWindowOpner.mOpenUpdate += value =>
			{
				mDeleteButton.SetAlpha(1);
			};

			// ReciveButton
			mReceiveButton = new LabelButtonUI( detailWindow, OBJECT_NAME_RECIVE_BUTTON);
			mReceiveButton.mClicked = () =>
			{
				mWindowOpner.Close();
				ReceiveBoxQueryManager.ReceivedPresent( mTarget, mManager);
			};
			mWindowOpner.mOpenUpdate += value =>
			{
				mReceiveButton.SetAlpha(1);
			};

			// Icons Setting
			mFrame	= detailWindow.FindGameObjectWithLog( OBJECT_NAME_ITEM_FRAME);
			mIcon	= new ComplexIconUI( mFrame);
			mName	= new LabelUI( mFrame, OBJECT_NAME_ITEM_NAME_LABEL);
			mCount	= new LabelUI( mFrame, OBJECT_NAME_ITEM_COUNT_LABEL);

			// Tapping the icon opens the detail dialog for the target's item, so it depends on
			// Open having set mTarget.
			mIcon.mClicked = () => IdolUtils.OpenDetailDialog( mTarget.mItemType, (Int32)mTarget.mItemId);
		}

		public void Open( ReceiveBoxData target, ReceiveDataManager manager)
		{
			mTarget = target;
			mManager = manager;
			mPanel.SetActive( true);
			mScrollView.SetEnable( true);
			mTitle.SetText( target.mTitle);
			mDate.SetText( SYSTEM_DIALOG_ID.SUB_MENU_049, target.mDate);
			mText.SetText( target.mText);
			mText.SetAlpha(0);
			SetIcon( target.mItemType, target.mItemId, target.mItemCount);
			// Delete is shown by default; Receive replaces it only when an item is attached and
			// the entry is NON or LOOK, so an item entry already in GET shows Delete.
			mDeleteButton.SetActive( true);
			mReceiveButton.SetActive( false);
			if( target.mItemType != ITEM_TYPE.NON &&
				(target.mDispFlag == DISP_FLAG.NON || target.mDispFlag == DISP_FLAG.LOOK))
			{
				mReceiveButton.SetActive( true);
				mDeleteButton.SetActive( false);
			}
			mWindowOpner.Open();

			ReceiveBoxQueryManager.ReceiveBoxListDisp( target, manager);
		}

		private void SetIcon( ITEM_TYPE type, UInt32 id, UInt32 count)
		{
			// The frame is enabled and the count set first; NON and SIZEOF then hide the frame, so
			// an entry without an item shows no icon, name or count.
			mFrame.SetActive( true);
			mCount.SetText( SYSTEM_DIALOG_ID.SUB_MENU_050, count);
			switch ( type)
			{
				case ITEM_TYPE.NON:
				case ITEM_TYPE.SIZEOF:
					mFrame.SetActive( false);
					break;

				default:
					mIcon.SetupIcon( type, (Int32)id);
					mName.SetText( type.ToName( (Int32)id));
					break;
			}
		}
	}
}
