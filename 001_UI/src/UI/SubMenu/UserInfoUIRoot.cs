/*
 * Shows a user's profile in a detail window and lets the viewer change friend status. DoStart
 * takes data from UserInfoUILoader or the serialized field. If UseQuery is false it opens at once;
 * otherwise DoUpdate opens after more than one second. Opening wires the close button and fills
 * labels and buttons. SetupDisplayItem returns an action that undoes its click subscriptions.
 * Closing runs those undo actions, tells the loader to unload and destroys this object. A
 * successful friend action reports the new status to the loader and rebuilds the display.
 */
using System;
using Common;
using SydeRel;
using LordaNia;

namespace UI.SubMenu
{
	public sealed class UserInfoUIRoot : UIRootBase
	{
		/*
			定数
		*/

		private const String DETAIL_WINDOW = "UserDetailWindow";

		private const String CLOSE_BUTTON = "CloseButton";

		private const String DISP_ITEM_COMMENT = "CommentFrame/Text";

		private const String DISP_ITEM_USER_NAME = "UserNameFrame/UserName";

		private const String DISP_ITEM_AP = "APFrame/AP";

		private const String DISP_ITEM_LEVEL = "LvFrame/Level";

		private const String DISP_ITEM_LAST_LOGIN = "LastPlayFrame/LastPlay";

		private const String DISP_ITEM_ADDRESS = "RegionFrame/Region";

		private const String DISP_ITEM_RELEASE_BUTTON = "ReleaseButton";

		private const String DISP_ITEM_APPROVAL_BUTTON = "ApprovalButton";

		private const String DISP_ITEM_DENIAL_BUTTON = "DenialButton";

		private const String DISP_ITEM_CANCEL_BUTTON = "CancelButton";

		private const String DISP_ITEM_APPLICATION_BUTTON = "ApplicationButton";

		private const String DISP_ITEM_COSTUME_ICON = "CostumeCardUI";

		/*
			フィールド
		*/

		[UnityEngine.SerializeField]
		private UserInfoUIData mData;

		/// <summary>
		/// Undo action from the most recent SetupDisplayItem; it must run before each rebuild and
		/// on close.
		/// </summary>
		private System.Action mClearDispItemAction;

		private System.Action mConnectCompleteAction;

		/// <summary>
		/// Guards mConnectCompleteAction so the window opens at most once.
		/// </summary>
		private Boolean mIsConnectionComplete;

		private UserInfoUIData mDispData;
		
		/// <summary>
		/// Time.time at DoStart, the base for the one-second wait in DoUpdate.
		/// </summary>
		private Single mTestTimer;

		/*
			関数
		*/

		protected override void DoStart()
		{
			// Null from CutData means no Load preceded this scene, so the inspector data is used.
			this.mDispData = UserInfoUILoader.CutData() ?? this.mData;

			this.mConnectCompleteAction = () =>
			{
				// Built up step by step and run by the window's mClosed event. Order on close:
				// drop the close-button handler, clear the display handlers, then detach itself,
				// unload and destroy.
				System.Action windowClosed = null;

				var gameObject = base.gameObject.FindGameObjectWithLog(DETAIL_WINDOW);
				var windowComponent = gameObject.GetComponent<WindowOpenCloseBehaviour>();

				var closeButton = new Common.UI.SpriteUI(gameObject, CLOSE_BUTTON);
				var ClickCloseButton = new System.Action(() =>
				{
					windowComponent.Close();
				});

				closeButton.mClicked += ClickCloseButton;
				windowClosed += () => closeButton.mClicked -= ClickCloseButton;

				this.mClearDispItemAction = this.SetupDisplayItem(this.mDispData);
				// Reads the field at close time, so it clears whatever setup
				// NotificationChangeFriendStatus installed last.
				windowClosed += () => this.mClearDispItemAction.Call();

				windowClosed += () =>
				{
					// Detaches the whole combined delegate, so a later close event cannot unload
					// or destroy twice.
					windowComponent.mClosed -= windowClosed;

					UserInfoUILoader.Unload();
					UnityEngine.Object.Destroy(base.gameObject);
				};

				windowComponent.mClosed += windowClosed;
				windowComponent.Open();
			};

			// Data that needs no query opens immediately; otherwise DoUpdate handles the open.
			if (this.mDispData.UseQuery == false)
			{
				this.mConnectCompleteAction();
				this.mIsConnectionComplete = true;
			}
			
			this.mTestTimer = UnityEngine.Time.time;
		}

		protected override void DoUpdate()
		{
			base.DoUpdate();

			var elapsedTime = UnityEngine.Time.time - this.mTestTimer;

			// Once opened, the timer is no longer checked.
			if (this.mIsConnectionComplete)
			{
				return;
			}

			// For example, at 1.2 s elapsed the display data becomes the serialized mData,
			// replacing what CutData supplied.
			if (elapsedTime > 1f)
			{
				this.mDispData = this.mData;
				this.mConnectCompleteAction();
				this.mIsConnectionComplete = true;
			}

			return;
		}
		

		/// <summary>
		/// Starts from an empty delegate so each += adds an undo step; the returned action removes
		/// every click handler added here.
		/// </summary>
		private System.Action SetupDisplayItem(UserInfoUIData data)
		{
			var clear = new System.Action(() => { });

			var detailWindow = base.gameObject.FindGameObjectWithLog(DETAIL_WINDOW);

			var userNameDispItem = new Common.UI.LabelUI(detailWindow, DISP_ITEM_USER_NAME);
			var lvDispItem = new Common.UI.LabelUI(detailWindow, DISP_ITEM_LEVEL);
			var apDispItem = new Common.UI.LabelUI(detailWindow, DISP_ITEM_AP);
			var lastLoginDispItem = detailWindow.FindGameObjectWithLog(DISP_ITEM_LAST_LOGIN);
			var commentDispItem = new Common.UI.LabelUI(detailWindow, DISP_ITEM_COMMENT);
			var addressDispItem = new Common.UI.LabelUI(detailWindow, DISP_ITEM_ADDRESS);

			var releaseButton = new Common.UI.LabelButtonUI(detailWindow, DISP_ITEM_RELEASE_BUTTON);
			var requestButton = new Common.UI.LabelButtonUI(detailWindow, DISP_ITEM_APPLICATION_BUTTON);
			var cancelButton = new Common.UI.LabelButtonUI(detailWindow, DISP_ITEM_CANCEL_BUTTON);
			var approvalButton = new Common.UI.LabelButtonUI(detailWindow, DISP_ITEM_APPROVAL_BUTTON);
			var denyButton = new Common.UI.LabelButtonUI(detailWindow, DISP_ITEM_DENIAL_BUTTON);
			var costumeIcon = new Common.UI.CostumeCardUI(detailWindow, DISP_ITEM_COSTUME_ICON);

			userNameDispItem.SetText(data.UserName);
			lvDispItem.SetText(data.Level);
			apDispItem.SetText(data.AP);
			commentDispItem.SetText(data.Comment);
			addressDispItem.SetText(PlayerAddressTable.Find(data.AddressID).Name);

			{
				// Reuses an existing LoginTimeBehavour so repeated setups on the same object do
				// not add another one.
				var loginTimeBehavour = lastLoginDispItem.GetComponent<LoginTimeBehavour>() ?? lastLoginDispItem.AddComponent<LoginTimeBehavour>();
				loginTimeBehavour.SetLastLoginTime(data.LastLogin);
			}

			costumeIcon.SetData(data.CostumeData);

			var clickIconAction = new System.Action(() =>
			{
				Common.UI.CostumeDetailDialogManager.OpenFromDataWithMst(data.CostumeData, false);
			});

			costumeIcon.mClicked += clickIconAction;
			clear += () => costumeIcon.mClicked -= clickIconAction;

			// All five buttons are hidden first because a rebuild reuses the same objects. For
			// example, after a release, FRIEND becomes NONE: release is hidden and only request is
			// shown.
			releaseButton.SetActive(false);
			requestButton.SetActive(false);
			cancelButton.SetActive(false);
			approvalButton.SetActive(false);
			denyButton.SetActive(false);

			// NONE shows request, FRIEND shows release, REQUEST shows cancel, ACCEPT shows approve
			// and deny; any other status shows no button.
			switch (data.FriendStatus)
			{
				case FRIEND_STATUS.NONE:
					{
						clear += SetupButton(requestButton, () =>
						{
							this.FriendRequest(data.UserId);
						});

						break;
					}

				case FRIEND_STATUS.FRIEND:
					{
						clear += SetupButton(releaseButton, () =>
						{
							this.FriendRelease(data.UserId);
						});

						break;
					}

				case FRIEND_STATUS.REQUEST:
					{
						clear += SetupButton(cancelButton, () =>
						{
							this.FriendRequestCancel(data.UserId);
						});

						break;
					}

				case FRIEND_STATUS.ACCEPT:
					{
						clear += SetupButton(approvalButton, () =>
						{
							this.FriendAccept(data.UserId);
						});
						clear += SetupButton(denyButton, () =>
						{
							this.FriendAcceptReject(data.UserId);
						});
						
						break;
					}

				default:
					{
						break;
					}
			}

			return clear;
		}

		/// <summary>
		/// Shows the button, adds the handler and returns the matching removal.
		/// </summary>
		private static System.Action SetupButton(Common.UI.SpriteUI button, System.Action clickAction)
		{
			button.SetActive(true);
			button.mClicked += clickAction;
			return () => button.mClicked -= clickAction;
		}

		/// <summary>
		/// Old handlers are cleared before the status changes and the buttons are rebuilt, so each
		/// button ends with only the new handler.
		/// </summary>
		private void NotificationChangeFriendStatus(FRIEND_STATUS status)
		{
			UserInfoUILoader.ChangeFriendStatus(status);
			this.mClearDispItemAction.Call();
			this.mDispData.SetFriendStatus(status);
			this.mClearDispItemAction = this.SetupDisplayItem(this.mDispData);
		}

		/**
		*	フレンド登録
		*/
		private void FriendRequest(UInt32 playerId)
		{
			UI.Friend.FriendListConnectionManager.SendFriendJoinRequest(
				playerId,
				(result, friendData) =>
				{
					// On failure nothing changes and the current buttons stay.
					if (result != RESULT_CODE.SUCCESS)
					{
						return;
					}

					// Uses the status returned by the server instead of assuming one.
					this.NotificationChangeFriendStatus((FRIEND_STATUS)friendData.friend_status);
				});
		}

		/**
		*	フレンド申請承認
		*/
		private void FriendAccept(UInt32 playerId)
		{
			UI.Friend.FriendListConnectionManager.SendFriendJoinAccept(
				playerId,
				(result, friendData) =>
				{
					if (result != RESULT_CODE.SUCCESS)
					{
						return;
					}

					this.NotificationChangeFriendStatus((FRIEND_STATUS)friendData.friend_status);
				});
		}

		/**
		*	フレンド解除
		*/
		private void FriendRelease(UInt32 playerId)
		{
			UI.Friend.FriendListConnectionManager.FriendRelease(
				playerId,
				(result) =>
				{
					if (result != RESULT_CODE.SUCCESS)
					{
						return;
					}

					// Release, reject and cancel all return the status to NONE.
					this.NotificationChangeFriendStatus(FRIEND_STATUS.NONE);
				});
		}

		/**
		*	フレンド申請拒否
		*/
		private void FriendAcceptReject(UInt32 playerId)
		{
			UI.Friend.FriendListConnectionManager.FriendAcceptReject(
				playerId,
				(result) =>
				{
					if (result != RESULT_CODE.SUCCESS)
					{
						return;
					}

					this.NotificationChangeFriendStatus(FRIEND_STATUS.NONE);
				});
		}

		/**
		*	フレンド申請取消
		*/
		private void FriendRequestCancel(UInt32 playerId)
		{
			UI.Friend.FriendListConnectionManager.FriendRequestCancel(
				playerId,
				(result) =>
				{
					if (result != RESULT_CODE.SUCCESS)
					{
						return;
					}

					this.NotificationChangeFriendStatus(FRIEND_STATUS.NONE);
				});
		}
	}
}
