/*
 * Runs one shared costume detail dialog whose state lives entirely in static fields. Init must be
 * called first: it finds the child widgets, wires the close, OK and favorite buttons and hides the
 * root. Each Open method resolves a costume from an owned instance, a unique id, a master id or
 * raw data, fills the widgets through SetDetailButton and SetDisp, and plays the open animation.
 * The favorite toggle works only when SetSaveButtonVisible(true) ran for that opening. On close, a
 * changed favorite state is sent to the server before the window closes, and the onClosed callback
 * runs after the close animation.
 */
using System;
using SydeRel;
using LordaNia;
using UI;
using UnityEngine;


namespace Common.UI
{
	public static class CostumeDetailDialogManager
	{
		static GameObject mGameObject;

		static WidgetUI mCloseButtonUI;

		static LabelUI mRarerityLabel;
		static LabelUI mCostumeNameLabel;
		static LabelUI mLevelLabel;
		static LabelUI mMaxLevelLabel;
		static LabelUI mAttributeLabel;
		static LabelUI mCostLabel;
		static LabelUI mAppealLabel;

		static LabelUI mAccentSkillNameLabel;
		static LabelUI mBurstSkillNameLabel;
		static LabelUI mBurstSkillLevelLabel;

		static LabelUI mCurrentExpLabel;
		static LabelUI mNextLevelExpLabel;

		static WidgetUI mAccentSkillDetailButton;
		static WidgetUI mBurstSkillDetailButton;
		static LabelUI mAccentSkillDetailLabel;
		static LabelUI mBurstSkillDetailLabel;

		static WidgetUI mExpGauge;

		static TextureUI mCostumeTexture;

		static WidgetUI mOkButtonUI;
		static WidgetUI mFavoriteButton;
		static SpriteUI mFavoriteButtonSprite;
		static LabelUI mFavoriteText;

		static WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

		/// <summary>
		/// Width in pixels the gauge keeps even at zero progress; SetDisp scales only the rest of
		/// mGaugeSize by the exp ratio.
		/// </summary>
		static int mGaugeMinWidth = 32;
		/// <summary>
		/// Full width of the ExpBase widget, read once in Init and used as the gauge width at full
		/// progress.
		/// </summary>
		static int mGaugeSize;

		/// <summary>
		/// The caller's close callback for the current opening, replaced by every Open and invoked
		/// after the close animation ends.
		/// </summary>
		static Action mClosed;

		/// <summary>
		/// mIsFavorite is the toggled state shown on the button and mIsLoadedFavorite the state
		/// loaded with the costume; Close sends an update only when they differ and mIsUseFavorite
		/// is set.
		/// </summary>
		static bool mIsFavorite = false;
		static bool mIsLoadedFavorite = false;
		static bool mIsUseFavorite = false;

		/// <summary>
		/// Unique id of the owned costume on display, used by the favorite requests; master-based
		/// openings set it to 0.
		/// </summary>
		static uint mCostumeUniqId;

		/// <summary>
		/// OK button X position when the favorite button sits beside it; otherwise
		/// OKBUTTON_CENTER_POS is used, which this class never assigns, so it stays 0.
		/// </summary>
		private static float OKBUTTON_LEFT_POS = -135.0f;
		private static float OKBUTTON_CENTER_POS;

		public static void Init(GameObject gameObject, string name)
		{
			mGameObject = gameObject.FindGameObjectWithLog(name);
			var dialog = mGameObject.FindGameObjectWithLog("Base");
			var accentSkillDialog = dialog.FindGameObjectWithLog("AccentSkillBase");
			var burstSkillDialog = dialog.FindGameObjectWithLog("BurstSkillBase");
			var levelDialog = dialog.FindGameObjectWithLog("LevelBase");
			var detailDialog = dialog.FindGameObjectWithLog("DetailBase");
			var expDialog = dialog.FindGameObjectWithLog("ExpBase");
			var favoriteButton = dialog.FindGameObjectWithLog("FavoriteButton");

			mWindowOpenCloseBehaviour = dialog.GetComponentWithLog<WindowOpenCloseBehaviour>();

			mCloseButtonUI = new WidgetUI(dialog, "CloseButton");
			mOkButtonUI = new WidgetUI(dialog, "OkButton");

			mRarerityLabel = new LabelUI(dialog, "RarityBase/Label");
			mCostumeNameLabel = new LabelUI(dialog, "CostumeNameBase/Label");

			mLevelLabel = new LabelUI(levelDialog, "CurrentLevel");
			mMaxLevelLabel = new LabelUI(levelDialog, "MaxLevel");

			mAttributeLabel = new LabelUI(detailDialog, "Attribute");
			mCostLabel = new LabelUI(detailDialog, "Cost");
			mAppealLabel = new LabelUI(detailDialog, "Appeal");

			mCurrentExpLabel = new LabelUI(expDialog, "CurrentExp");
			mNextLevelExpLabel = new LabelUI(expDialog, "NextLevelExp");
			mExpGauge = new WidgetUI(expDialog, "Gauge");

			mCostumeTexture = new TextureUI(dialog, "Costume");

			mFavoriteButton = new WidgetUI(favoriteButton);
			mFavoriteButtonSprite = new SpriteUI(favoriteButton);
			mFavoriteText = new LabelUI(favoriteButton, "Label");

			var expBar = new WidgetUI(expDialog);

			mAccentSkillDetailButton = new WidgetUI(accentSkillDialog, "DetailButton");
			mAccentSkillDetailLabel = new LabelUI(accentSkillDialog, "DetailButton/Label");
			mAccentSkillNameLabel = new LabelUI(accentSkillDialog, "Name");

			mBurstSkillDetailButton = new WidgetUI(burstSkillDialog, "DetailButton");
			mBurstSkillDetailLabel = new LabelUI(burstSkillDialog, "DetailButton/Label");
			mBurstSkillNameLabel = new LabelUI(burstSkillDialog, "Name");
			mBurstSkillLevelLabel = new LabelUI(burstSkillDialog, "Level");


			mGaugeSize = expBar.Width;

			// Both buttons accept clicks only while the window behaviour reports idle, so a close
			// cannot begin during the open or close animation.
			mCloseButtonUI.mCanClick += () => mWindowOpenCloseBehaviour.IsIdle;
			mOkButtonUI.mCanClick += () => mWindowOpenCloseBehaviour.IsIdle;

			mCloseButtonUI.mClicked += Close;
			mOkButtonUI.mClicked += Close;
			// On close the caller's callback runs first and then the root is hidden; opening
			// reactivates the root as the animation starts.
			mWindowOpenCloseBehaviour.mClosed += () => mClosed.Call();
			mWindowOpenCloseBehaviour.mClosed += () => mGameObject.SetActive(false);

			mWindowOpenCloseBehaviour.mOpenStart += () => mGameObject.SetActive(true);

			// Toggling only flips the local state and refreshes the button; nothing is sent to the
			// server until Close.
			mFavoriteButton.mClicked += () =>
			{
				if (!mIsUseFavorite)
				{
					return;
				}

				mIsFavorite = !mIsFavorite;
				FavoriteButtonUpdate();
			};

			mGameObject.SetActive(false);
		}

		/// <summary>
		/// アイドルカードWithMSTからダイアログを開く。
		/// </summary>
		public static void OpenFromDataWithMst(CostumeDataWithMst costumeDataWithMst, bool isFavorite = true, Action onClosed = null)
		{
			//タイプがない場合には開かない
			if (costumeDataWithMst.CostumeType == COSTUME_TYPE.NONE)
			{
				return;
			}

			mCostumeUniqId = costumeDataWithMst.CostumeUniqId;

			mClosed = onClosed;
			mWindowOpenCloseBehaviour.Open();

			// Both flags start from the stored state, so an untouched toggle sends nothing on
			// close.
			mIsFavorite = mIsLoadedFavorite = costumeDataWithMst.IsFavorite;
			var appeal = CostumeTable.GetAppealFromLevel(costumeDataWithMst.CostumeId, costumeDataWithMst.Level);

			// A costume without a burst skill gets level 0, which SetDisp uses to hide the burst
			// level label.
			var burstSkillLevel = costumeDataWithMst.BurstSkillId == 0 ? 0 : costumeDataWithMst.BurstSkillLevel;

			SetDetailButton(costumeDataWithMst.AccentSkillId, costumeDataWithMst.BurstSkillId, burstSkillLevel);
			SetDisp(costumeDataWithMst.CostumeType,
				costumeDataWithMst.RarityType.ToText(),
				costumeDataWithMst.Name,
				costumeDataWithMst.Level,
				costumeDataWithMst.LevelMax,
				costumeDataWithMst.AttributeType.ToComment(),
				costumeDataWithMst.Cost,
				appeal,
				costumeDataWithMst.AccentSkillName,
				costumeDataWithMst.BurstSkillName,
				burstSkillLevel,
				costumeDataWithMst.CostumeId,
				costumeDataWithMst.DispExp,
				costumeDataWithMst.NeedExpDelta);

			// The button look is refreshed after mIsFavorite is set, and SetSaveButtonVisible then
			// decides whether the toggle works for this opening.
			FavoriteButtonUpdate();
			SetSaveButtonVisible(isFavorite);
		}

		public static void OpenFromUniqId(uint costumeUniqId, bool isFavoriteButton = true, Action onClosed = null)
		{
			// Unique id 0 is treated as no costume, and nothing opens.
			if (costumeUniqId == 0)
			{
				return;
			}

			var idolCardData = CostumeListManager.CostumeList.FindAtCostumeUniqId(costumeUniqId);

			if (idolCardData.CostumeType == COSTUME_TYPE.NONE)
			{
				return;
			}

			OpenFromDataWithMst(idolCardData, isFavoriteButton, onClosed);
		}

		public static void OpenFromId(int costumeId, Action onClosed = null)
		{
			var idolCardData = CostumeTable.Find(costumeId);

			if (idolCardData.CostumeType == COSTUME_TYPE.NONE)
			{
				return;
			}

			OpenFromMst(idolCardData, onClosed);
		}

		/// <summary>
		/// アイドルカードマスタから開く。
		/// </summary>
		public static void OpenFromMst(CostumeMst costumeMst, Action onClosed = null)
		{
			//タイプがない場合には開かない
			if (costumeMst.CostumeType == COSTUME_TYPE.NONE)
			{
				return;
			}

			OpenFromMst(costumeMst, costumeMst.InitBurstSkillLevel, onClosed);
		}

		public static void OpenFromMst(CostumeMst costumeMst, int burstSkillLevel, Action onClosed = null)
		{
			//タイプがない場合には開かない
			if (costumeMst.CostumeType == COSTUME_TYPE.NONE)
			{
				return;
			}

			// Master openings have no owned instance, so they use unique id 0, level 1 and exp 0,
			// and the favorite toggle is hidden and disabled.
			mCostumeUniqId = 0;
			mClosed = onClosed;
			mWindowOpenCloseBehaviour.Open();

			var accentSkillMst = AccentSkillTable.Items.Find(v => v.SkillId == costumeMst.AccentSkillId);
			var burstSkillMst = BurstSkillTable.Items.Find(v => v.SkillId == costumeMst.BurstSkillId);

			var level = 1;
			// Needed exp comes from the level table entry that Find returns for this master with
			// the argument 2, or 0 when it returns null.
			var costumeLevel = CostumeLevelTable.Items.Find(costumeMst, 2);

			mIsFavorite = false;

			burstSkillLevel = costumeMst.BurstSkillId == 0 ? 0 : burstSkillLevel;
			SetDetailButton(costumeMst.AccentSkillId, costumeMst.BurstSkillId, burstSkillLevel);
			SetDisp(costumeMst.CostumeType,
				costumeMst.RarityType.ToText(),
				costumeMst.Name,
				level,
				costumeMst.LevelLimit,
				costumeMst.AttributeType.ToComment(),
				costumeMst.Cost,
				costumeMst.Appeal,
				accentSkillMst.Name,
				burstSkillMst.Name,
				burstSkillLevel,
				costumeMst.CostumeId,
				0,
				costumeLevel != null ? costumeLevel.NeedExp : 0);

			FavoriteButtonUpdate();
			SetSaveButtonVisible(false);
		}

		public static void OpenFromCostumeData(CostumeData costumeData, Action onClosed = null)
		{
			var idolCardData = new CostumeDataWithMst(costumeData);

			if (idolCardData.CostumeType == COSTUME_TYPE.NONE)
			{
				return;
			}

			// Raw data is wrapped with its master before opening, and the favorite toggle stays
			// hidden for it.
			OpenFromDataWithMst(idolCardData, false, onClosed);

			FavoriteButtonUpdate();
			SetSaveButtonVisible(false);
		}

		/// <summary>
		/// ボタンの情報を更新する。
		/// </summary>
		public static void SetDetailButton(int accentSkillId, int burstSkillId, int burstSkillLevel = 1)
		{
			// An id of 0 grays out that skill's button and label; the click handler is assigned
			// with = rather than +=, so it opens only the latest opening's skill.
			var grayOut = accentSkillId == 0;
			mAccentSkillDetailButton.SetGrayOut(grayOut);
			mAccentSkillDetailLabel.SetGrayOut(grayOut);

			mAccentSkillDetailButton.mClicked = () => SkillDetailDialogManager.OpenAccentSkill(accentSkillId, 1, null);

			grayOut = burstSkillId == 0;
			mBurstSkillDetailButton.SetGrayOut(grayOut);
			mBurstSkillDetailLabel.SetGrayOut(grayOut);

			// The burst skill dialog opens at the level passed in, while the accent skill dialog
			// always opens at level 1.
			mBurstSkillDetailButton.mClicked = () => SkillDetailDialogManager.OpenBurstSkill(burstSkillId, burstSkillLevel, null);
		}

		/// <summary>
		/// 情報を更新する。
		/// </summary>
		public static void SetDisp(COSTUME_TYPE costumeType, string rarerity, string costumeName, int level, int maxLevel, string attribute, int cost, int appeal, string accentSkillName, string burstSkillName, int burstSkillLevel, int costumeId, int currentExp, int nextExp)
		{

			mRarerityLabel.SetText(rarerity);
			mLevelLabel.SetText(level);
			mCostumeNameLabel.SetText(costumeName);

			mLevelLabel.SetText(level);
			mMaxLevelLabel.SetText(maxLevel);
			mAttributeLabel.SetText(attribute);
			mCostLabel.SetText(cost);
			mAppealLabel.SetText(appeal);

			mAccentSkillNameLabel.SetText(accentSkillName);
			mBurstSkillNameLabel.SetText(burstSkillName);
			mBurstSkillLevelLabel.SetText("Lv" + burstSkillLevel);
			mBurstSkillLevelLabel.SetActive(burstSkillLevel > 0);


			var currentStr = currentExp.ToString();
			var nextStr = nextExp.ToString();

			// At max level the gauge is hidden and both exp labels read MAX.
			if (level == maxLevel)
			{
				mExpGauge.SetActive(false);
				currentStr = nextStr = "MAX";
			}
			else
			{
				//ゲージのバーの Min と Max に 32ドット分の差があるので、合算分の 32 ドット分を足しておく
				var gaugeMaxSize = mGaugeSize - mGaugeMinWidth;
				// Example: an mGaugeSize of 232 leaves 200 for progress; currentExp 50 of nextExp
				// 200 gives 0.25 * 200 = 50, so the width is 32 + 50 = 82.
				var gaugeCurrentSize = currentExp * 1.0f / nextExp * gaugeMaxSize;
				var gaugeSize = mGaugeMinWidth + (int)gaugeCurrentSize;

				// With no exp yet the gauge is hidden, because even zero progress would still draw
				// the 32-pixel minimum.
				mExpGauge.SetActive(currentExp > 0);
				mExpGauge.SetWidth(gaugeSize);
			}

			mCurrentExpLabel.SetText(currentStr);
			mNextLevelExpLabel.SetText(nextStr);

			// Every Open method returns early for COSTUME_TYPE.NONE, so the hair texture branch is
			// reached only when SetDisp is called directly.
			if (costumeType == COSTUME_TYPE.NONE)
			{
				HairCostumeAtlasManager.LoadTexture(costumeId, mCostumeTexture);
			}
			else
			{
				CostumeAtlasManager.LoadTexture(costumeId, mCostumeTexture);
			}
		}

		/// <summary>
		/// The label text, outline colour and sprite all follow mIsFavorite, so call this after
		/// changing that flag.
		/// </summary>
		static void FavoriteButtonUpdate()
		{
			mFavoriteText.SetText(mIsFavorite ? SYSTEM_DIALOG_ID.COMMON__PICTURE_DETAIL_ON : SYSTEM_DIALOG_ID.COMMON__PICTURE_DETAIL_OFF);
			mFavoriteText.SetOutlineColor(mIsFavorite ? ButtonLabelRule.ColorType.yellow : ButtonLabelRule.ColorType.gray);
			mFavoriteButtonSprite.SetSpriteName(mIsFavorite ? "button_0004" : "button_0002");
		}

		/// <summary>
		/// Without the toggle, or with an unchanged favorite state, the window closes at once;
		/// otherwise it closes only after the server request succeeds.
		/// </summary>
		static void Close()
		{
			if (!mIsUseFavorite)
			{
				mWindowOpenCloseBehaviour.Close();
				return;
			}

			if (mIsLoadedFavorite != mIsFavorite)
			{
				SendActionCostumeFavorite(() =>
					{
						mWindowOpenCloseBehaviour.Close();
					});
			}
			else
			{
				mWindowOpenCloseBehaviour.Close();
			}
		}

		/// <summary>
		/// Runs as a SyncTaskList: the first task sends favorite or unfavorite according to
		/// mIsFavorite and calls onEnded only on SUCCESS, so any other result opens the error box
		/// and the later task, with the window close, never runs.
		/// </summary>
		static void SendActionCostumeFavorite(Action onCompleted = null)
		{
			var speakList = new SyncTaskList(onCompleted);

			speakList.AddTask(onEnded =>
				{
					if (mIsFavorite)
					{
						LordaNia.CostumeListManager.SendActionCostumeFavorite(mCostumeUniqId, resultCode =>
							{
								switch (resultCode)
								{
									case RESULT_CODE.SUCCESS:
										onEnded();
										break;
									default:
										global::UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
										break;
								}
							});
					}
					else
					{
						LordaNia.CostumeListManager.SendActionCostumeUnFavorite(mCostumeUniqId, resultCode =>
									{
										switch (resultCode)
										{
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

			speakList.AddTask(onEnded =>
				{
					onCompleted.Call();
				});

			speakList.Start();
		}

		/// <summary>
		/// Sets three things together: whether the favorite button is shown, whether toggling and
		/// sending are enabled, and where the OK button sits.
		/// </summary>
		static void SetSaveButtonVisible(bool isSaveButtonActive)
		{
			mFavoriteButton.SetActive(isSaveButtonActive);
			mIsUseFavorite = isSaveButtonActive;
			mOkButtonUI.SetLocalPositionX(isSaveButtonActive ? OKBUTTON_LEFT_POS : OKBUTTON_CENTER_POS);
		}

		/// <summary>
		/// Resets the displayed instance id and the favorite state.
		/// </summary>
		static void Clean()
		{
			mCostumeUniqId = 0;
			mIsFavorite = false;
		}
	}
}
