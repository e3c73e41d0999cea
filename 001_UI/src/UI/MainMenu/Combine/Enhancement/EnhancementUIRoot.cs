using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UI.MainMenu.CostumeList;
using UI.MessageBox;
using UnityEngine;

namespace UI.MainMenu.Combine.Enhancement
{
	/// <summary>
	/// Screen for enhancing one owned costume (the base) by spending up to ten other costumes (the
	/// fabrics) and free money: the base gains the fabrics' combine experience, and each fabric of
	/// the same costume raises its burst skill level by one.
	/// </summary>
	public sealed class EnhancementUIRoot : CombineUIRootBase
	{
		/// <summary>
		/// The most fabrics one enhancement takes (the slots of the top panel).
		/// </summary>
		private const int FABRIC_MAX = 10;

		private TopUI mTopUI;
		private ResultUI mResultUI;
		private BaseComplexEffectUI mBaseComplexEffectUI;
		private WidgetUI mBackButtonUI;

		private Combine_Effect_Back mEffectBackLWF;
		private Combine_Effect_Front mEffectFrontLWF;

		private SlideAnimator mSlideAnimator;

		/// <summary>
		/// The chosen base; INVARID while nothing is chosen.
		/// </summary>
		private CostumeOrPictureData mBaseData = CostumeOrPictureData.INVARID;
		private readonly List<CostumeOrPictureData> mFabricList = new List<CostumeOrPictureData>();

		/// <summary>
		/// True while the enhancement sequence runs; input is ignored until the result closes.
		/// </summary>
		private bool mIsEffect;
		private bool mIsLoadedLWF;

		private CostumeDataWithMst BaseCostume { get { return mBaseData.CostumeDataWithMst; } }

		protected override void DoAwake()
		{
			mSlideAnimator = new SlideAnimator(gameObject);
			mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
			mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");

			var back = gameObject.FindGameObjectWithLog("Back");
			var backBase = back.FindGameObjectWithLog("Base");
			var front = gameObject.FindGameObjectWithLog("Front");
			var frontBase = front.FindGameObjectWithLog("Base");
			var middlePanel = frontBase.FindGameObjectWithLog("MiddlePanel");
			var frontPanel = frontBase.FindGameObjectWithLog("FrontPanel");

			mTopUI = new TopUI(backBase, "EnhancementUI");
			mResultUI = new ResultUI(middlePanel, "ResultUI/Base");
			mBaseComplexEffectUI = new BaseComplexEffectUI(middlePanel, "EffectComplexIconUI");
			mBackButtonUI = new WidgetUI(back, "Title/BackButton");
			mEffectBackLWF = new Combine_Effect_Back(frontBase, "BackPanel/BackLWF");
			mEffectFrontLWF = new Combine_Effect_Front(frontPanel, "FrontLWF");

			mBackButtonUI.SetCanClickAndLongPressWhenSync(false);
			mBackButtonUI.mClicked += () =>
			{
				if (!mIsEffect)
				{
					Preend(Back);
				}
			};

			AddTopUIEvent();
		}

		protected override void DoOnEnable()
		{
			SoundManager.PlayBgm(BGMType.HOME);
			mSlideAnimator.ReadyIn();

			// Escape is allowed only after every step has finished.
			var task = new SyncTaskList(null);
			task.AddTask(FadeManager.FadeIn);
			task.AddTask(GameClientProtocol.Prestart);
			task.AddTask(CostumeListManager.SendGetCostumeList);
			task.AddTask(LoadLWF);
			task.AddFunc(LoadContent);
			task.AddTask(mSlideAnimator.StartIn);
			task.AddTask(onEnded => TutorialDialogUI.Open(TUTORIAL_FLAG.ENHANCEMENT, onEnded, null));
			task.AddFunc(() => CanEscape = true);
			task.Start();
		}

		private void LoadLWF(Action onCompleted)
		{
			if (mIsLoadedLWF)
			{
				onCompleted.Call();
				return;
			}

			var task = new AsyncTaskList(() =>
			{
				mIsLoadedLWF = true;
				onCompleted.Call();
			});
			task.AddLoadTask(mEffectBackLWF);
			task.AddLoadTask(mEffectFrontLWF);
			task.Start();
		}

		protected override void DoLoadContent()
		{
			mEffectBackLWF.Offscreen();
			mEffectFrontLWF.Offscreen();

			// A base or fabric that is gone (sold, used) since the last visit is dropped.
			if (mBaseData.IsValid() && mBaseData.Data == null)
			{
				mBaseData = CostumeOrPictureData.INVARID;
			}
			mFabricList.RemoveAll(c => c.Data == null);

			// Top bar menu presses go through Preend; DoOnDisable restores the default handlers.
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend;
			SetTopUIDisp();
		}

		private void AddTopUIEvent()
		{
			mTopUI.mCanClickButtonUI = () => !mIsEffect;
			mTopUI.mClickedBaseCostumeIconUI = MoveToBaseCostumeList;
			mTopUI.mClickedSelectBaseButtonUI = MoveToBaseCostumeList;
			mTopUI.mLongPressedBaseCostumeIconUI = () => IdolUtils.OpenDetailDialogFromUniqId(mBaseData, true, null);
			mTopUI.mClickedFabricCostumeIconUI = index => MoveToFabricCostumeList();
			mTopUI.mLongPressedFabricCostumeIconUI = index =>
			{
				if (index < mFabricList.Count)
				{
					IdolUtils.OpenDetailDialogFromUniqId(mFabricList[index], true, null);
				}
			};
			mTopUI.mClickedCancelButtonUI = () =>
			{
				mFabricList.Clear();
				SetTopUIDisp();
			};
			mTopUI.mClickedAllSelectButtonUI = SelectAllFabric;
			mTopUI.mClickedStartCombineButtonUI = () =>
			{
				if (!CanStartEnhancement())
				{
					return;
				}
				MessageBoxManager.OpenOkCancelMessageBox(SYSTEM_DIALOG_ID.COMBINE_007, null, null, SendEnhancement, null);
			};
		}

		/// <summary>
		/// Refreshes the top panel with the preview of the chosen base and fabrics.
		/// </summary>
		private void SetTopUIDisp()
		{
			var baseCostume = BaseCostume;
			var fabricList = mFabricList.ToArray();
			if (baseCostume == null)
			{
				mTopUI.SetDisp(new TopUIData(string.Empty, CostumeOrPictureData.INVARID, 0, 0, 0, 0, 0, fabricList, 0, PlayerDataManager.FreeMoney, 0, 0, 0));
				mTopUI.SetExpGaugeFillAmount(0f);
				return;
			}

			int acquireExp = GetAcquireExp();
			int afterExp = GetAfterExp(baseCostume, acquireExp);
			int afterLevel = GetLevelFromExp(baseCostume, afterExp);
			int afterSkillLevel = GetAfterBurstSkillLevel(baseCostume);
			var afterCostume = new CostumeDataWithMst(baseCostume);
			afterCostume.SetEnhancementResult(afterLevel, afterExp, afterSkillLevel);

			mTopUI.SetDisp(new TopUIData(
				baseCostume.Name,
				mBaseData,
				baseCostume.Level,
				afterLevel,
				afterCostume.Appeal,
				baseCostume.LevelMax,
				baseCostume.NextExp,
				fabricList,
				acquireExp,
				PlayerDataManager.FreeMoney,
				GetNeedCoin(),
				baseCostume.BurstSkillLevel,
				afterSkillLevel));

			// The bar shows how far the base is into its current level.
			int need = baseCostume.NeedExpDelta;
			mTopUI.SetExpGaugeFillAmount(need == 0 ? 1f : Mathf.Clamp01((baseCostume.TotalExp - baseCostume.BaseExp) / (float)need));
		}

		/// <summary>
		/// The combine experience of all fabrics.
		/// </summary>
		private int GetAcquireExp()
		{
			return mFabricList.Sum(c => c.Data.CombineBaseExp);
		}

		/// <summary>
		/// The base's enhancement price for each fabric.
		/// </summary>
		private int GetNeedCoin()
		{
			var baseCostume = BaseCostume;
			return baseCostume == null ? 0 : baseCostume.EnhancementPrice * mFabricList.Count;
		}

		/// <summary>
		/// The total experience after the enhancement, capped at the experience of the level limit.
		/// </summary>
		private static int GetAfterExp(CostumeDataWithMst baseCostume, int acquireExp)
		{
			int exp = baseCostume.TotalExp + acquireExp;
			var maxLevelMst = CostumeLevelTable.FindHash(baseCostume.RarityType, baseCostume.LevelMax);
			return maxLevelMst != null ? Math.Min(exp, maxLevelMst.NeedExp) : exp;
		}

		/// <summary>
		/// The highest level up to the level limit whose total experience is reached.
		/// </summary>
		private static int GetLevelFromExp(CostumeDataWithMst baseCostume, int exp)
		{
			int level = baseCostume.Level;
			for (int next = level + 1; next <= baseCostume.LevelMax; ++next)
			{
				var levelMst = CostumeLevelTable.FindHash(baseCostume.RarityType, next);
				if (levelMst == null || exp < levelMst.NeedExp)
				{
					break;
				}
				level = next;
			}
			return level;
		}

		/// <summary>
		/// Each fabric of the same costume raises the burst skill level by one, up to its maximum.
		/// </summary>
		private int GetAfterBurstSkillLevel(CostumeDataWithMst baseCostume)
		{
			int sameCount = mFabricList.Count(c => c.IsCostume && c.CostumeDataWithMst.SameCostumeId == baseCostume.SameCostumeId);
			return Math.Min(baseCostume.BurstSkillMaxLevel, baseCostume.BurstSkillLevel + sameCount);
		}

		private bool CanStartEnhancement()
		{
			return !mIsEffect
				&& BaseCostume != null
				&& mFabricList.Count > 0
				&& GetNeedCoin() <= PlayerDataManager.FreeMoney;
		}

		/// <summary>
		/// Sends the enhancement; the server's reply decides the burst skill level and whether it
		/// was a big success.
		/// </summary>
		private void SendEnhancement()
		{
			var baseCostume = BaseCostume;
			int acquireExp = GetAcquireExp();
			int afterExp = GetAfterExp(baseCostume, acquireExp);
			int afterLevel = GetLevelFromExp(baseCostume, afterExp);
			int afterSkillLevel = GetAfterBurstSkillLevel(baseCostume);
			uint[] fabricUniqIdList = mFabricList.ToCostumeUniqIdList();
			int needCoin = GetNeedCoin();

			// Taken before the result is applied, so the result bar runs from the old state.
			var resultData = new ResultUIData(baseCostume, acquireExp);
			mIsEffect = true;

			GameClientProtocol.recv_notify_mission_clear_list_r += ClearMissionListManager.AddRange;
			GameClientProtocol.recv_action_costume_enhancement_r += param =>
			{
				if (param.getResult() != RESULT_CODE.SUCCESS)
				{
					mIsEffect = false;
					CostumeListManager.Force();
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return;
				}

				CostumeListManager.RemoveAll(fabricUniqIdList);
				baseCostume.SetEnhancementResult(afterLevel, afterExp, param.after_burst_skill_level);
				mFabricList.Clear();
				Play(resultData, param.is_big_success != 0);
			};
			GameClientProtocol.send_action_costume_enhancement(
				baseCostume.CostumeUniqId, fabricUniqIdList, new uint[0],
				(uint)PlayerDataManager.CalcFreeMoney(-needCoin), (uint)afterExp, (uint)afterSkillLevel);
		}

		/// <summary>
		/// Plays the success (or big success) effect, then opens the result.
		/// </summary>
		private void Play(ResultUIData resultData, bool isBigSuccess)
		{
			SoundManager.PlaySe(SEType.COMBINE_LV_UP);

			mBaseComplexEffectUI.SetDisp(mBaseData);
			mBaseComplexEffectUI.Play();

			mEffectBackLWF.Onscreen();
			mEffectFrontLWF.Onscreen();
			if (isBigSuccess)
			{
				mEffectBackLWF.LabelBigSuccessStart(false);
				mEffectFrontLWF.LabelBigSuccessStart(false);
			}
			else
			{
				mEffectBackLWF.LabelSuccessStart(false);
				mEffectFrontLWF.LabelSuccessStart(false);
			}

			mEffectBackLWF.mResultAppear = () =>
			{
				mBaseComplexEffectUI.SetActive(false);
				SetTopUIDisp();
				mResultUI.Open(resultData);
			};

			Action onClicked = () => mResultUI.Close();
			mResultUI.mClickedCloseButtonUI = onClicked;
			mResultUI.mClickedOkButtonUI = onClicked;
			mResultUI.mClickedAccentSkillDetailButtonUI = () =>
				SkillDetailDialogManager.OpenAccentSkill(BaseCostume.AccentSkillId, 1, null);
			mResultUI.mClickedBurstSkillDetailButtonUI = () =>
				SkillDetailDialogManager.OpenBurstSkill(BaseCostume.BurstSkillId, BaseCostume.BurstSkillLevel, null);

			mResultUI.mStartedClose = () =>
			{
				mEffectBackLWF.Offscreen();
				mEffectFrontLWF.Offscreen();
			};
			mResultUI.mClosed = () =>
			{
				mIsEffect = false;
				ClearMissionListManager.OpenClearDialog(null);
			};
		}

		/// <summary>
		/// Picks the base from the costume list; a new base drops the fabrics.
		/// </summary>
		private void MoveToBaseCostumeList()
		{
			var task = new SyncTaskList(null);
			task.AddTask(mSlideAnimator.StartOut);
			task.AddTask(CostumeDeckListManager.SendGetCostumeDeckList);
			task.OnCompleted = () =>
			{
				var selected = BaseCostume != null ? new[] { BaseCostume.CostumeUniqId } : new uint[0];
				CostumeListUIRoot.FindOrInstantiate(gameObject, 1, selected, new List<uint>(), true,
					COSTUME_TYPE.SIZEOF, false, ButtonType.DECIDE,
					CostumeSortType.SIZEOF, CostumeDeckListManager.DeckList.List.GetEquippingCostumeUniqIdList(),
					onDecided: list =>
					{
						var uniqId = list.FirstOrDefault();
						if (BaseCostume == null || BaseCostume.CostumeUniqId != uniqId)
						{
							mBaseData = uniqId == 0 ? CostumeOrPictureData.INVARID : new CostumeOrPictureData(uniqId, ITEM_TYPE.COSTUME);
							mFabricList.Clear();
						}
					},
					isDispPictureListButton: false);
			};
			task.Start();
		}

		/// <summary>
		/// Picks the fabrics from the costume list; the base and equipped or favourite costumes
		/// cannot be picked.
		/// </summary>
		private void MoveToFabricCostumeList()
		{
			if (BaseCostume == null)
			{
				MoveToBaseCostumeList();
				return;
			}

			var task = new SyncTaskList(null);
			task.AddTask(mSlideAnimator.StartOut);
			task.AddTask(CostumeDeckListManager.SendGetCostumeDeckList);
			task.OnCompleted = () =>
			{
				var selected = mFabricList.ToCostumeUniqIdList();
				var cannotSelect = CostumeListManager.GetCannotSelectFabricCostumeUniqIdList(BaseCostume.CostumeUniqId, selected);
				var equipping = CostumeDeckListManager.DeckList.List.GetEquippingCostumeUniqIdList();
				CostumeListUIRoot.FindOrInstantiate(gameObject, FABRIC_MAX, selected, cannotSelect, true,
					COSTUME_TYPE.SIZEOF, true, ButtonType.DECIDE,
					CostumeSortType.SIZEOF, equipping,
					onDecided: list =>
					{
						mFabricList.Clear();
						foreach (var uniqId in list.Take(FABRIC_MAX))
						{
							mFabricList.AddCostume(uniqId);
						}
					},
					isDispPictureListButton: false);
			};
			task.Start();
		}

		/// <summary>
		/// Fills the fabric slots with the lowest costumes that may be used (not the base, not
		/// equipped, not favourite, not rare).
		/// </summary>
		private void SelectAllFabric()
		{
			var baseCostume = BaseCostume;
			if (baseCostume == null)
			{
				return;
			}

			var selected = mFabricList.ToCostumeUniqIdList();
			var cannotSelect = CostumeListManager.GetCannotSelectFabricCostumeUniqIdList(baseCostume.CostumeUniqId, selected);
			var equipping = CostumeDeckListManager.DeckList.List.GetEquippingCostumeUniqIdList();
			var candidates = CostumeListManager.CostumeListWithoutHair
				.Where(c => c.CostumeUniqId != baseCostume.CostumeUniqId)
				.Where(c => !selected.Contains(c.CostumeUniqId))
				.Where(c => !cannotSelect.Contains(c.CostumeUniqId) && !equipping.Contains(c.CostumeUniqId))
				.Where(c => !c.IsFavorite && !c.IsRare)
				.OrderBy(c => c.RarityType)
				.ThenBy(c => c.Level);

			foreach (var costume in candidates)
			{
				if (FABRIC_MAX <= mFabricList.Count)
				{
					break;
				}
				mFabricList.AddCostume(costume.CostumeUniqId);
			}
			SetTopUIDisp();
		}

		/// <summary>
		/// Slides the screen out, then runs onCompleted.
		/// </summary>
		private void Preend(Action onCompleted = null)
		{
			var task = new SyncTaskList(onCompleted);
			task.AddTask(mSlideAnimator.StartOut);
			task.Start();
		}

		protected override void DoOnDisable()
		{
			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
		}

		protected override void DoOnEscape()
		{
			if (!mIsEffect)
			{
				Preend(Back);
			}
		}
	}
}
