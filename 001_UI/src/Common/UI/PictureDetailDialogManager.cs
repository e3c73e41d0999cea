/*
 * Shows a static detail dialog for one picture: rarity, name, attribute, cost, skill, skill level
 * and icon. Init must run once before any Open call, because it finds the child widgets and wires
 * the buttons. Each Open method stores the picture's ids and favorite state, opens the window and
 * fills the labels. The favorite button only flips local state. Close compares that state with the
 * state loaded at open and, if it differs, sends a favorite or unfavorite request before closing.
 * The draw button fades out to the full-size picture view and back.
 */
using UnityEngine;
using System;
using SydeRel;
using LordaNia;

namespace Common.UI
{
	public static class PictureDetailDialogManager
	{
		static GameObject mGameObject;

		static WidgetUI mCloseButtonUI;
		static LabelUI mRarerityLabel;
		static LabelUI mPictureNameLabel;
		static LabelUI mAttributeLabel;
		static LabelUI mCostLabel;
		static LabelUI mSkillNameLabel;
		static LabelButtonUI mSkillDetailButton;
		static LabelUI mSkillLevelLabel;
		static TextureUI mPictureTexture;
		static WidgetUI mOkButtonUI;
		static WidgetUI mFavoriteButton;
		static SpriteUI mFavoriteButtonSprite;
		static LabelUI mFavoriteText;
		static WidgetUI mDrawButtonUI;

		static global::UI.WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

		static Action mClosed;

		/// <summary>
		/// Current favorite state shown on the button, toggled locally until Close.
		/// </summary>
		static bool mIsFavorite;

		//開かれたお気に入りの状態
		static bool mIsLoadedFavorite;

		//Closeの時にお気に入り状態を送信を行うかどうか
		static bool mIsUseFavorite;

		//アクションお気に入りリストの状態を指定して呼ぶので必要な情報。
		static uint mPictureUniqId;
		/// <summary>
		/// Used by the draw button to open the full-size view of the same picture.
		/// </summary>
		static int mPictureId;


		public static void Init(GameObject gameObject, string name) {
			mGameObject = gameObject.FindGameObjectWithLog(name);
			var Base = mGameObject.FindGameObjectWithLog("Base");
			var skillBase = Base.FindGameObjectWithLog("SkillBase");
			var detailBase = Base.FindGameObjectWithLog("DetailBase");
			var favoriteButton = Base.FindGameObjectWithLog("FavoriteButton");
			// The window behaviour sits on Base, and its open and close events drive activation of
			// the whole dialog object.
			mWindowOpenCloseBehaviour = Base.GetComponentWithLog<global::UI.WindowOpenCloseBehaviour>();
			mCloseButtonUI = new WidgetUI(Base, "CloseButton");
			mOkButtonUI = new WidgetUI(Base, "OkButton");
			mRarerityLabel = new LabelUI(Base, "RarityBase/Label");
			mPictureNameLabel = new LabelUI(Base, "NameBase/Label");
			mAttributeLabel = new LabelUI(detailBase, "Attribute");
			mCostLabel = new LabelUI(detailBase, "Cost");
			mSkillNameLabel = new LabelUI(skillBase, "Name");
			mSkillDetailButton = new LabelButtonUI(skillBase, "DetailButton");
			mSkillLevelLabel = new LabelUI(skillBase, "Level");
			mPictureTexture = new TextureUI(Base, "Icon");
			mFavoriteButton = new WidgetUI(favoriteButton);
			mFavoriteButtonSprite = new SpriteUI(favoriteButton);
			mFavoriteText = new LabelUI(favoriteButton, "Label");
			mDrawButtonUI = new WidgetUI(Base, "DrawButton");

			//イベント

			mCloseButtonUI.mClicked = Close;
			mOkButtonUI.mClicked = Close;


			// The lambda reads mClosed when the event fires, so it runs the callback passed to the
			// most recent Open call.
			mWindowOpenCloseBehaviour.mClosed += () => mClosed.Call();
			mWindowOpenCloseBehaviour.mClosed += () => mGameObject.SetActive(false);
			mWindowOpenCloseBehaviour.mOpenStart += () => mGameObject.SetActive(true);


			// Raises the fade depth to 500 and fades out. The full view's onOpened is the task's
			// onEnded, so the fade-in waits until the large texture has loaded.
			mDrawButtonUI.mClicked = () => {
				var taskManager = new SyncTaskList();
				taskManager.AddFunc(() => global::UI.FadeManager.SetDepth(500));
				taskManager.AddTask(global::UI.FadeManager.FadeOut);
				taskManager.AddTask((onEnded) => PictureViewManager.OpenFromId(mPictureId, onEnded, () => {
					// Runs when the view's back button is pressed: fade out, close the view, fade
					// in, then restore the fade depth.
					var subTaskManager = new SyncTaskList();
					subTaskManager.AddTask(global::UI.FadeManager.FadeOut);
					subTaskManager.AddFunc(PictureViewManager.Close);
					subTaskManager.AddTask(global::UI.FadeManager.FadeIn);
					subTaskManager.AddFunc(global::UI.FadeManager.ResetDepth);
					subTaskManager.Start();
				}));
				taskManager.AddTask(global::UI.FadeManager.FadeIn);
				taskManager.Start();
			};

			mFavoriteButton.mClicked = () => {
				// Clicks are ignored while the favorite button is not in use, as in the
				// master-only open paths.
				if (mIsUseFavorite == false) {
					return;
				}
				mIsFavorite = !mIsFavorite;
				FavoriteButtonUpdate();
			};

			mGameObject.SetActive(false);
		}

		public static void OpenFromDataWithMst(PictureDataWithMst pictureDataWithMst, bool isFavorite = true, Action onClosed = null) {
			mPictureUniqId = pictureDataWithMst.PictureUniqId;
			mPictureId = pictureDataWithMst.PictureId;
			// Both fields start equal, so Close sends nothing unless the user toggled the button.
			mIsFavorite = mIsLoadedFavorite = pictureDataWithMst.IsFavorite;
			mClosed = onClosed;
			mWindowOpenCloseBehaviour.Open();
			// The skill level from the owned picture feeds both the skill detail button and the Lv
			// label.
			SetDetailButton(pictureDataWithMst.HasAccentSkill, pictureDataWithMst.SkillId, pictureDataWithMst.SkillLevel);
			SetDisp(
				pictureDataWithMst.RarityType.ToText(),
				pictureDataWithMst.Name,
				pictureDataWithMst.AttributeType.ToComment(),
				pictureDataWithMst.Cost,
				pictureDataWithMst.SkillName,
				pictureDataWithMst.SkillLevel,
				pictureDataWithMst.PictureId
				);
			FavoriteButtonUpdate();
			SetSaveButtonVisible(isFavorite);
		}

		public static void OpenFromUniqId(uint pictureUniqId, bool isFavoriteButton = true, Action onClosed = null) {
			// An id of 0 opens nothing and leaves the dialog in its previous state.
			if (pictureUniqId == 0) {
				return;
			}
			var pictureData = PictureListManager.PictureList.FindAtPictureUniqId(pictureUniqId);
			OpenFromDataWithMst(pictureData, isFavoriteButton, onClosed);
		}

		public static void OpenFromId(int pictureId, Action onClosed = null) {
			var pictureMst = PictureTable.Find(pictureId);
			OpenFromMst(pictureMst, onClosed);
		}

		public static void OpenFromMst(PictureMst pictureMst, Action onClosed = null) {
			// With no owned picture, the skill level comes from the master's initial level.
			OpenFromMst(pictureMst, pictureMst.GetInitSkillLevel(), onClosed);
		}

		//表示スキルレベルを指定
		public static void OpenFromMst(PictureMst pictureMst, int skillLevel, Action onClosed = null) {
			// Uniq id 0 marks a picture not tied to an owned instance, and the favorite button is
			// hidden below so no request is sent.
			mPictureUniqId = 0;
			mPictureId = pictureMst.PictureId;
			mIsFavorite = false;
			mClosed = onClosed;
			mWindowOpenCloseBehaviour.Open();
			SetDetailButton(pictureMst.HasAccentSkill(), pictureMst.GetSkillId(), skillLevel);
			SetDisp(
				pictureMst.RarityType.ToText(),
				pictureMst.Name,
				pictureMst.AttributeType.ToComment(),
				pictureMst.Cost,
				pictureMst.GetSkillName(),
				skillLevel,
				pictureMst.PictureId
				);
			FavoriteButtonUpdate();
			SetSaveButtonVisible(false);
		}

		public static void OpenFromPictureData(PictureData pictureData, Action onClosed = null) {
			var pictureDataWithMst = new PictureDataWithMst(pictureData);
			OpenFromDataWithMst(pictureDataWithMst, false, onClosed);
			FavoriteButtonUpdate();
			SetSaveButtonVisible(false);
		}

		//詳細表示時のスキル詳細Dialogへ遷移処理
		public static void SetDetailButton(bool isAccentSkill, int skillId, int skillLevel = 1) {
			//スキルが設定されていない場合はグレーアウト
			var isActiveButton = (skillId == 0) == false;
			mSkillDetailButton.SetGrayOut(isActiveButton == false);
			mSkillDetailButton.mClicked = () => {
				SkillDetailDialogManager.OpenAccentOrBurstSkill(isAccentSkill, skillId, skillLevel);
			};
		}

		//表示系コンポーネントの設定
		public static void SetDisp(string rarerity, string pictureName, string attribute, int cost, string skillName, int skillLevel, int pictureId) {
			mRarerityLabel.SetText(rarerity);
			mPictureNameLabel.SetText(pictureName);
			mAttributeLabel.SetText(attribute);
			mCostLabel.SetText(cost);
			mSkillNameLabel.SetText(skillName);
			// The level is formatted into the pattern, for example 3 gives Lv3.
			mSkillLevelLabel.SetText("Lv{0}", skillLevel);
			global::UI.PictureAtlasManager.LoadTexture(global::UI.PictureSizeType.M, pictureId, mPictureTexture);
		}

		//お気に入り設定用ボタンの状態を mIsFavoriteを元に変更する
		static void FavoriteButtonUpdate() {
			// Text, outline color and sprite are all chosen from mIsFavorite alone.
			mFavoriteText.SetText(mIsFavorite ? SYSTEM_DIALOG_ID.COMMON__PICTURE_DETAIL_ON : SYSTEM_DIALOG_ID.COMMON__PICTURE_DETAIL_OFF);
			mFavoriteText.SetOutlineColor(mIsFavorite ? ButtonLabelRule.ColorType.YELLOW : ButtonLabelRule.ColorType.RED);
			mFavoriteButtonSprite.SetSpriteName(mIsFavorite ? "button_0004" : "button_0002");
		}

		static void Close() {
			if (mIsUseFavorite == false) {
				mWindowOpenCloseBehaviour.Close();
				return;
			}
			// A request is sent only when the state differs from the one loaded at open, for
			// example loaded true and toggled twice gives no request.
			if (mIsLoadedFavorite != mIsFavorite) {
				SendActionPictureFavorite(() => mWindowOpenCloseBehaviour.Close());
			} else {
				mWindowOpenCloseBehaviour.Close();
			}
		}

		static void SendActionPictureFavorite(Action onCompleted = null) {
			//送信中は処理が重くなるのでブロッキング
			var taskList = new SyncTaskList(onCompleted);
			taskList.AddTask((onEnded) => {
				if (mIsFavorite) {
					PictureListManager.SendActionPictureFavorite(mPictureUniqId, (resultCode) => {
						switch (resultCode) {
						case RESULT_CODE.SUCCESS:
							onEnded();
							break;
						// On any other result an error box opens and onEnded is not called, so the
						// task list does not continue and the window stays open.
						default:
							global::UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
							break;
						}
					});
				} else {
					PictureListManager.SendActionPictureUnFavorite(mPictureUniqId, (resultCode) => {
						switch (resultCode) {
						case RESULT_CODE.SUCCESS:
							onEnded();
							break;
						default:
							global::UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
							break;
						}
					});
				}
			});
			taskList.AddTask((onEnded) => onCompleted.Call());
			taskList.Start();
		}


		static float BOTTOM_BUTTON_LEFT_POS = -140;
		static float BOTTOM_BUTTON_CENTER_POS = 0;

		static void SetSaveButtonVisible(bool isSaveButtonActive) {
			mFavoriteButton.SetActive(isSaveButtonActive);
			mIsUseFavorite = isSaveButtonActive;
			var buttonUi = mOkButtonUI;
			// With the favorite button shown, the OK button moves left to x -140 to make room.
			// Otherwise it is centred at 0.
			var centerLeft = isSaveButtonActive ? BOTTOM_BUTTON_LEFT_POS : BOTTOM_BUTTON_CENTER_POS;
			buttonUi.SetLocalPositionX(centerLeft);
		}

		static void Clean() {
			mPictureUniqId = 0;
			mPictureId = 0;
			mIsFavorite = false;
		}
	}
}
