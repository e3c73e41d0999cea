/*
 * Drives one friend-list row. It shows a player's name, level, appeal, region, last login and
 * costume card, plus only the action buttons that fit the friend status. The constructor wires
 * every click once. The handlers read mManager and mData at click time, so the row acts on
 * whichever entry the latest Setup gave it, and Setup must run before any click. Clicking the row
 * opens the player info view with a snapshot of the entry and a callback that passes a status
 * change to the manager.
 */
using System;
using UI.SubMenu;

namespace UI.Friend
{
	/// <summary>
	/// 衣装情報（ユーザーと衣装ビジュアルの情報）
	/// </summary>
	public sealed class UserInfoUI
	{
		/// <summary>Group（オブジェクト全体）</summary>
		private readonly Common.UI.WidgetUI mWindow;

		/// <summary>プレイヤー名 Label</summary>
		private readonly Common.UI.LabelUI mPlayerName;
		/// <summary>レベル Label</summary>
		private readonly Common.UI.LabelUI mLevel;
		/// <summary>AP Label</summary>
		private readonly Common.UI.LabelUI mAp;
		/// <summary>住所 Label</summary>
		private readonly Common.UI.LabelUI mAddress;
		/// <summary>最終ログイン日時表示</summary>
		private readonly LoginTimeBehavour mLastLogin;

		/// <summary>解除ボタン</summary>
		private readonly Common.UI.LabelButtonUI mReleaseButton;
		/// <summary>申請ボタン</summary>
		private readonly Common.UI.LabelButtonUI mApplicationButton;
		/// <summary>キャンセルボタン</summary>
		private readonly Common.UI.LabelButtonUI mCancelButton;
		/// <summary>承認ボタン</summary>
		private readonly Common.UI.LabelButtonUI mApprovalButton;
		/// <summary>拒否ボタン</summary>
		private readonly Common.UI.LabelButtonUI mDenialButton;

		/// <summary>新規アイコン</summary>
		private readonly Common.UI.WidgetUI mNewIcon;
		/// <summary>衣装カード</summary>
		private readonly Common.UI.CostumeCardUI mCostumeIcon;

		/// <summary>表示データ</summary>
		private FriendListData mData;
		/// <summary>フレンドのマネージャ</summary>
		private FriendListManager mManager;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UserInfoUI(UnityEngine.GameObject root, Action costumeDetailLoaded , Action costumeDetailUnLoaded)
		{
			//	コンポーネント追加
			mWindow = new Common.UI.WidgetUI(root);
			// mData is read when the row is clicked, not at construction, so the view opened
			// always reflects the entry from the latest Setup.
			mWindow.mClicked = () =>
			{	
				
				//ユーザー情報へデータを渡す
				System.Action<FRIEND_STATUS> requestFriend = (FRIEND_STATUS status) =>
				{
					// Applies the status chosen in the info view to this row's current entry
					// through the manager.
					mManager.ChangeStatsu(mData, status);
				};
				
				//交友関係状態
				var userInfoData = new UserInfoUIData(mData.mPlayerId,mData.mPlayerName,
				                                      mData.mLastLogin,mData.mLevel,mData.mComment,
				                                      mData.FriendStatus, mData.mAddressId,
				                                      mData.mCostumeData);
				//プレイヤー情報を開く
				UserInfoUILoader.Load(userInfoData, requestFriend, null, null,
				                      costumeDetailLoaded, costumeDetailUnLoaded);
			};
			mPlayerName = new Common.UI.LabelUI(root, "PlayerNameFrame/PlayerName");
			mLevel = new Common.UI.LabelUI(root, "LvFrame/Level");
			mAp = new Common.UI.LabelUI(root, "APFrame/AP");

			var lastLoginObj = SydeRel.GameObjectExtensions.FindGameObjectWithLog(root, "LastPlayFrame/LastPlay");
			// Reuses a LoginTimeBehavour already on the object; otherwise one is added.
			mLastLogin = lastLoginObj.GetComponent<LoginTimeBehavour>() ?? lastLoginObj.AddComponent<LoginTimeBehavour>();

			mAddress = new Common.UI.LabelUI(root, "RegionFrame/Region");

			mReleaseButton = new Common.UI.LabelButtonUI(root, "ReleaseButton");
			mApplicationButton = new Common.UI.LabelButtonUI(root, "ApplicationButton");
			mCancelButton = new Common.UI.LabelButtonUI(root, "CancelButton");
			mApprovalButton = new Common.UI.LabelButtonUI(root, "ApprovalButton");
			mDenialButton = new Common.UI.LabelButtonUI(root, "DenialButton");
			// Each button passes this row's current entry to one manager call, and Setup decides
			// which buttons are visible.
			SetupButton(mApplicationButton, () => mManager.FrinedAccpetRequest(mData));
			SetupButton(mReleaseButton, () => mManager.FriendRelease(mData));
			SetupButton(mCancelButton, () => mManager.FriendRequestCancel(mData));
			SetupButton(mApprovalButton, () => mManager.FriendAcceptApprove(mData));
			SetupButton(mDenialButton, () => mManager.FriendAcceptReject(mData));

			mNewIcon = new Common.UI.WidgetUI(root, "New");

			mCostumeIcon = new Common.UI.CostumeCardUI(root, "CostumeCardUI");
			// Opens the costume detail for the current entry's costume data.
			mCostumeIcon.mClicked = () =>Common.UI.CostumeDetailDialogManager.OpenFromDataWithMst(mData.mCostumeData,false);
		}

		/// <summary>
		/// 表示/非表示設定
		/// </summary>
		/// <param name="isActive"> 遷移先のアクティブ状態 (true = active, false = non-active) </param>
		public void SetActive(bool isActive)
		{
			mWindow.SetActive(isActive);
		}

		/// <summary>
		/// ユーザー情報設定
		/// </summary>
		/// <param name="manager">フレンドのマネージャ</param>
		/// <param name="data">表示フレンドデータ</param>
		public void Setup(FriendListManager manager, FriendListData data)
		{
			mManager = manager;
			mData = data;

			// Setting the data also makes the row visible.
			mWindow.SetActive(true);
			mPlayerName.SetText(data.mPlayerName);
			mLevel.SetText(data.mLevel);
			mAp.SetText(data.mCostumeData.Appeal);
			// The region text is found by looking up mAddressId in PlayerAddressTable.
			mAddress.SetText( LordaNia.PlayerAddressTable.Find(data.mAddressId).Name);
			mLastLogin.SetLastLoginTime(data.mLastLogin);

			// Every button is hidden first, so none stays visible from the previous entry shown in
			// this reused row.
			mReleaseButton.SetActive(false);
			mApplicationButton.SetActive(false);
			mCancelButton.SetActive(false);
			mApprovalButton.SetActive(false);
			mDenialButton.SetActive(false);

			mNewIcon.SetActive(false);
			// The new mark shows only for an entry that is both flagged new and already a friend.
			if (data.IsNew && data.FriendStatus == FRIEND_STATUS.FRIEND)
			{
				mNewIcon.SetActive(true);
			}
			mCostumeIcon.SetData(data.mCostumeData);
			// NONE shows apply, FRIEND shows release, REQUEST shows cancel, and ACCEPT shows
			// approve and deny; any other status leaves every button hidden.
			switch (data.FriendStatus)
			{
			case FRIEND_STATUS.NONE:
				mApplicationButton.SetActive(true);
				break;

			case FRIEND_STATUS.FRIEND:
				mReleaseButton.SetActive(true);
				break;

			case FRIEND_STATUS.REQUEST:
				mCancelButton.SetActive(true);
				break;

			case FRIEND_STATUS.ACCEPT:
				mApprovalButton.SetActive(true);
				mDenialButton.SetActive(true);
				break;
			}
		}

		/// <summary>
		/// ボタンの設定
		/// </summary>
		/// <param name="button"></param>
		/// <param name="clickAction"></param>
		private void SetupButton(Common.UI.LabelButtonUI button, System.Action clickAction)
		{
			// Handlers are added, not replaced, so calling this twice for one button would run
			// both; the constructor calls it once per button.
			button.mClicked += clickAction;
		}
	}
}
