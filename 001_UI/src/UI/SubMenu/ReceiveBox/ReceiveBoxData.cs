/*
 * Holds one receive-box entry, built from a PresentData record or from raw values, ready for
 * display. Its display flag is the only field that changes after construction: it moves from NON
 * to LOOK when the entry is viewed and to GET when the present is received.
 */
using SydeRel;
using LordaNia;
using System;

namespace UI.SubMenu.ReceiveBox
{
	public sealed class ReceiveBoxData
	{
		public ReceiveBoxData( UInt64 ReceiveBoxId, String From,	String Summary,		String Date, 
							   String Title,		String Text,	DISP_FLAG dispFlag,	ITEM_TYPE itemType, 
							   UInt32 itemTypeId,	UInt32 itemCount)
		{
			mReceiveBoxId	= ReceiveBoxId;
			mFrom			= From;
			// In the summary, title and text, <br> becomes a newline; the date is parsed and
			// reformatted with the format string stored in the system dialog table.
			mSummary		= Summary.Replace( "<br>", "\n");
			mDate			= Date.ToDateTimeOrDefault().ToString( SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_046) );
			mTitle			= Title.Replace( "<br>", "\n");
			mText			= Text.Replace( "<br>", "\n");
			mDispFlag		= dispFlag;
			mItemType		= itemType;
			mItemId			= itemTypeId;
			mItemCount		= itemCount;
		}

		public ReceiveBoxData( PresentData presentData) : this ( 
			ReceiveBoxId:	presentData.present_uniq_id,
			From:			presentData.from_name,
			Summary:		presentData.message,
			Date:			presentData.present_date,
			Title:			presentData.title,
			Text:			presentData.message_detail,
			dispFlag:		(DISP_FLAG)presentData.disp_flag,
			itemType:		(ITEM_TYPE)presentData.item_type,
			itemTypeId:		presentData.item_id,
			itemCount:		presentData.item_count)
		{}

		public readonly UInt64		mReceiveBoxId;
		public readonly String		mFrom;
		public readonly String		mSummary;
		public readonly String		mDate;
		public readonly String		mTitle;
		public readonly String		mText;
		public DISP_FLAG			mDispFlag;
		public readonly ITEM_TYPE	mItemType;
		public readonly UInt32		mItemId;
		public readonly UInt32		mItemCount;
		public bool					mIsRecvFailed;

		public bool IsNew
		{
			get{ return mDispFlag == DISP_FLAG.NON;}
		}

		/// <summary>
		/// Only an unread entry moves to LOOK, so viewing an entry that is already received leaves
		/// it as GET.
		/// </summary>
		public void Disp()
		{
			if( mDispFlag == DISP_FLAG.NON)
			{
				mDispFlag = DISP_FLAG.LOOK;
			}
		}
		/// <summary>
		/// Entries without an item, and entries in DEL or SIZEOF, are left unchanged; any other
		/// state, including GET, becomes GET.
		/// </summary>
		public void GetPresent()
		{
			if( mItemType == ITEM_TYPE.NON)
			{
				return;
			}
			if( mDispFlag == DISP_FLAG.DEL ||
				mDispFlag == DISP_FLAG.SIZEOF)
			{
				return;
			}
			mDispFlag = DISP_FLAG.GET;
		}
	}
}
