/*
 * Runs the login bonus screen. On enable it plays the home BGM and runs
 * GameClientProtocol.Prestart and a fade-out as one task list. It then builds a UIGroup from the
 * login bonus data held by LoginBonusUIManager, or from serialized dummy values when that is null.
 * UIGroup loads the common and chain prefabs, then shows the chain bonus and, when a step reward
 * was reached this login, the total bonus, one after the other. When the sequence ends, or a
 * prefab fails to load, Dispose destroys this object and closes the manager.
 */
using Common;
using SydeRel;
using LordaNia;
using System;
using UI.LoginBonus;
using UnityEngine;

namespace UI
{
	/**
	 *  @brief ログインボーナス画面.
	 */
	public class LoginBonusUIRoot : UIRootBase
	{
		// Condition
		public const string UI_ROOT = "LoginBonusUIRoot";
		public const string UI_FRONT = UI_ROOT + "/Front";
		AsyncTaskList mTaskList;
		LoginBonusDataWithMst mLoginBonusData;

		// @note
		// 仕様上の流れ : 画面遷移 -> プロトコル送信 -> ログインボーナス画面を開く
		// デバッグ用    : ログインボーナス画面を開く
		#region DUMMY Condition
		[SerializeField]
		int mDummyLoginBonusId;

		[SerializeField]
		int mDummyChainCount;

		[SerializeField]
		int mDummyTotalCount;

		ReadOnlyLoginBonusData mDummyLoginBonusData;
		#endregion // DUMMY_Condition

		/// <summary>
		/// Dummy data is rebuilt from the inspector fields on every Awake, so the screen can open
		/// without a prior protocol exchange.
		/// </summary>
		protected override void DoAwake()
		{
			#region DUMMY Initialize

			LoginBonusData data = new LoginBonusData();
			data.login_bonus_id = (uint)mDummyLoginBonusId;
			data.chain_count = (uint)mDummyChainCount;
			data.total_count = (uint)mDummyTotalCount;
			mDummyLoginBonusData = new ReadOnlyLoginBonusData(data);

			#endregion // DUMMY Initialize
		}

		protected override void DoStart()
		{
		}

		protected override void DoOnEnable()
		{
			SoundManager.PlayBgm(BGMType.HOME);
			mTaskList = new AsyncTaskList(() =>
			{
				Init();
			});

			mTaskList.AddTask(GameClientProtocol.Prestart);
			mTaskList.AddTask(FadeManager.FadeOut);
			mTaskList.Start();
		}

		private void Init()
		{
			ReadOnlyLoginBonusData loginBonus = LoginBonusUIManager.LoginBonusData;

			mLoginBonusData = new LoginBonusDataWithMst(loginBonus ?? mDummyLoginBonusData);
			new UIGroup(gameObject, "Front/PrefabRoot", mLoginBonusData, Dispose);
		}

		private void Dispose()
		{
			LoadingManager.DeactiveSmall();
			gameObject.SetActive(false);
			Destroy(gameObject);

			LoginBonusUIManager.Close();
		}

		/// <summary>
		/// ログインボーナス画面で表示するUIの集合
		/// </summary>
		private sealed class UIGroup
		{
			GameObject mRoot;
			LoginBonusCommonUI mLoginBonusCommonUI;
			ChainLoginBonusUI mChainLoginBonusUI;
			TotalLoginBonusUI mTotalLoginBonusUI;

			public UIGroup(GameObject gameObject, string path, LoginBonusDataWithMst data, Action onEnd)
				: this(gameObject.FindGameObjectWithLog(path), data, onEnd)
			{
			}

			public UIGroup(GameObject gameObject, LoginBonusDataWithMst data, Action onEnd)
			{
				mRoot = gameObject;

				// Children left under PrefabRoot are destroyed before the prefabs are instantiated
				// under it.
				mRoot.GetChildren(true).ForEach(child =>
				{
					UnityEngine.Object.Destroy(child);
				});

				SyncTaskList taskList = new SyncTaskList();

				taskList.AddTask((ended) =>
				{
					Loader.LoadGameObject(data.CommonUIPrefabPath, (commonUI) =>
					{
						// A missing prefab ends the whole screen through onEnd and returns without
						// calling ended, so this task never reports completion.
						if (null == commonUI)
						{
							onEnd.Call();
							return;
						}

						var commonUIInstance = NGUITools.AddChild(mRoot, commonUI);
						mLoginBonusCommonUI = new LoginBonusCommonUI(commonUIInstance);
						mLoginBonusCommonUI.Setup(data);
						ended.Call();
					});
				});

				taskList.AddTask((ended) =>
				{
					Loader.LoadGameObject(data.ChainUIPrefabPath, (chainUI) =>
					{
						if (null == chainUI)
						{
							onEnd.Call();
							return;
						}

						var chainUIInstance = NGUITools.AddChild(mRoot, chainUI);
						mChainLoginBonusUI = new ChainLoginBonusUI(chainUIInstance);
						mChainLoginBonusUI.Setup(data);
						// Built hidden; ShowChainLoginBonus reveals it when its turn comes.
						mChainLoginBonusUI.SetDisp(false);
						ended.Call();
					});
				});

				taskList.OnCompleted = () =>
				{
					mRoot.SetActive(true);

					// The chain screen and then the total screen run in turn, and onEnd is handed
					// to this list to fire after them.
					SyncTaskList lastTask = new SyncTaskList(onEnd);
					lastTask.AddTask((end) => { ShowChainLoginBonus(end); });
					lastTask.AddTask((end) => { ShowTotalLoginBonus(data, end); });
					lastTask.Start();
				};

				taskList.Start();
			}

			private void ShowChainLoginBonus(Action onEnd)
			{
				LoadingManager.DeactiveSmall();

				FadeManager.FadeIn(
					() => SystemVoiceManager.PlayAtCenterChar(SystemVoiceType.LOGIN_BONUS));

				mChainLoginBonusUI.SetDisp(true);
				// Assigned after display. When the chain UI completes, the fade-out finishes
				// before the next step is started and the chain UI is hidden.
				mChainLoginBonusUI.mComplete = () =>
				{
					FadeManager.FadeOut(() =>
					{
						onEnd.Call();
						mChainLoginBonusUI.SetDisp(false);
					});
				};
			}

			private void ShowTotalLoginBonus(LoginBonusDataWithMst data, Action onEnd)
			{
				// The total screen appears only when TotalCount equals some step's LoginCount,
				// meaning a step reward was earned with this login; with steps 5, 10, 15 a total
				// of 7 skips it.
				bool notGetTotalReward = false == data.StepRewardMst.Exists((temp) => temp.LoginCount == data.TotalCount);
				if (notGetTotalReward)
				{
					onEnd.Call();
					return;
				}

				Loader.LoadGameObject(data.TotalUIPrefabPath, (totalUI) =>
				{
					if (null == totalUI)
					{
						// On a failed load this step ends at once, so the sequence still
						// completes.
						onEnd.Call();
						return;
					}

					var totalUIInstance = NGUITools.AddChild(mRoot, totalUI);
					mTotalLoginBonusUI = new TotalLoginBonusUI(totalUIInstance);
					mTotalLoginBonusUI.Setup(data);
					mTotalLoginBonusUI.SetDisp(true);
					mTotalLoginBonusUI.mComplete = () => { FadeManager.FadeOut(onEnd); };

					// Fade-in and the slots' stamp loads run in turn with StartEffect last, so the
					// stamp animation starts only after its effect has loaded.
					SyncTaskList loadTask = new SyncTaskList(mTotalLoginBonusUI.StartEffect);
					loadTask.AddTask(FadeManager.FadeIn);
					loadTask.AddTask(mTotalLoginBonusUI.Load);
					loadTask.Start();

				});
			}
		}
	}
}
