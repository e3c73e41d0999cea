/*
 * Holds one user's profile for the user info window, serializable so it can also be set in the
 * inspector. The id-only constructor builds a placeholder with UseQuery true; UserInfoUIRoot then
 * waits before showing and swaps in its serialized data. The full constructor sets UseQuery false,
 * so the window opens at once with these values. Only the friend status can change after
 * construction.
 */
using System;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI.SubMenu
{
	[Serializable]
	public sealed class UserInfoUIData
	{
		[SerializeField]
		private UInt32 mUserId;

		[SerializeField]
		private string mUserName;

		[SerializeField]
		private String mLastLogin;

		[SerializeField]
		private Int32 mLevel;

		[SerializeField]
		private String mComment;

		[SerializeField]
		private FRIEND_STATUS mFriendStatus;

		[SerializeField]
		private Int32 mAddressId;

		[SerializeField]
		private CostumeDataWithMst mCostumeData;

		[SerializeField]
		private Boolean mUseQuery;

		/// <summary>
		/// Placeholder defaults: empty strings, level 1, FRIEND_STATUS.NONE, address id 1 and no
		/// costume.
		/// </summary>
		public UserInfoUIData(UInt32 userId) : this(userId, String.Empty, String.Empty, 1, String.Empty, FRIEND_STATUS.NONE, 1, null, true)
		{
			
		}

		public UserInfoUIData(UInt32 userId, String userName, String lastLogin, Int32 level, String comment, FRIEND_STATUS friendStatus, Int32 addressId, CostumeDataWithMst costumeData) : this(userId, userName, lastLogin, level, comment, friendStatus, addressId, costumeData, false)
		{

		}

		private UserInfoUIData(UInt32 userId, String userName, String lastLogin, Int32 level, String comment, FRIEND_STATUS friendStatus, Int32 addressId, CostumeDataWithMst costumeData, Boolean useQuery)
		{
			mUserId = userId;
			mUserName = userName;
			mLastLogin = lastLogin;
			mLevel = level;
			mComment = comment;
			mFriendStatus = friendStatus;
			mAddressId = addressId;
			mCostumeData = costumeData;
			mUseQuery = useQuery;
		}

		public UInt32 UserId => mUserId;

		public String UserName => mUserName;

		public String LastLogin => mLastLogin;

		public Int32 Level => mLevel;

		/// <summary>
		/// Dereferences mCostumeData, so reading AP needs costume data set.
		/// </summary>
		public Int32 AP => mCostumeData.Appeal;
		
		public String Comment => mComment;

		public CostumeDataWithMst CostumeData => mCostumeData;
		
		public FRIEND_STATUS FriendStatus => mFriendStatus;

		public Int32 AddressID => mAddressId;

		public Boolean UseQuery => mUseQuery;

		/// <summary>
		/// Called after a friend action succeeds, before the window rebuilds its buttons.
		/// </summary>
		public void SetFriendStatus(FRIEND_STATUS status)
		{
			mFriendStatus = status;
		}
	}
}
