/*
 * Fills a ten-slot login reward panel, stamps the slots already earned and animates the stamp on
 * the slot earned by the current login. Callers run Setup, then Load, then StartEffect: Setup
 * grays out the OK button and marks each slot, Load loads every slot's stamp effect, and
 * StartEffect plays the animation whose end re-enables the button. It also shows the next step
 * reward and the number of logins left until it.
 */
using System;
using System.Linq;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI.LoginBonus
{
	/// <summary>
	/// 合計ログインボーナスUI
	/// </summary>
	public sealed class TotalLoginBonusUI
	{
		/// <summary>
		/// Called on OK click, before PlayerDataManager.CalcPresent(1) runs; the owner assigns it
		/// after construction.
		/// </summary>
		public Action mComplete;

		readonly GameObject mRoot;
		readonly ComplexIconUI mNextTarget;
		readonly LabelUI mNextTargetRemainingDay;
		readonly RewardItemUI[] mRewardItemList;
		readonly LabelButtonUI mOkButton;

		public TotalLoginBonusUI(GameObject gameObject)
		{
			mRoot = gameObject;
			var Base = mRoot.FindGameObjectWithLog("Base");

			// 次のボーナス獲得まであと×日
			GameObject nextRewardBase = Base.FindGameObjectWithLog("NextReward/Panel");
			mNextTarget = new ComplexIconUI(nextRewardBase, "Item");
			mNextTargetRemainingDay = new LabelUI(nextRewardBase, "RemainCount");

			// 決定
			mOkButton = new LabelButtonUI(mRoot, "OKButton");

			// 報酬アイテム
			GameObject rewadItemRoot = Base.FindGameObjectWithLog("Items");
			// Ten slots exist whatever the data holds, and Setup hides the ones past the step
			// reward count. Child names are one-based, so index 0 finds Item1.
			mRewardItemList = new RewardItemUI[10];
			10.Times((index) =>
			{
				mRewardItemList[index] = new RewardItemUI(rewadItemRoot, "Item{0}".FormatWith(index + 1));
			});

			mOkButton.mClicked = () =>
			{
				mComplete.Call();
				PlayerDataManager.CalcPresent(1);
			};
		}

		/// <summary>
		/// 読み込む.
		/// </summary>
		public void Load(Action onCompleted = null)
		{
			AsyncTaskList taskList = new AsyncTaskList(onCompleted);

			foreach (var element in mRewardItemList)
			{
				taskList.AddTask(element.Load);
			}

			taskList.Start();
		}

		public void StartEffect()
		{
			// 獲得演出の終了時にボタンを押せるようにする
			mRewardItemList.ForEach(rewardItemUI =>
			{
				// Only a slot that Setup marked as earned this login sets up the animation; the
				// button leaves gray-out when that animation's end event fires.
				rewardItemUI.PlayGetEffect(() => { mOkButton.SetGrayOut(false); });
			});
		}

		/// <summary>
		/// セットアップ.
		/// </summary>
		/// <param name="data"></param>
		public void Setup(LoginBonusDataWithMst data)
		{
			mOkButton.SetGrayOut(true);
			mRewardItemList.ForEach((rewardItemUI, index) =>
			{
				rewardItemUI.Setup(data, index);
			});

			// 次のターゲットボーナス
			LoginBonusStepRewardMst loginBonusStepRewardMst = GetNextTargetMst( data );
			if (loginBonusStepRewardMst != null)
			{
				mNextTarget.SetupIcon(loginBonusStepRewardMst.ItemType, loginBonusStepRewardMst.ItemId, loginBonusStepRewardMst.ItemCount);
				// Clamped at zero: with a last step of 15 and 20 logins, 15 - 20 = -5 shows as 0.
				int remaining = Math.Max( 0, loginBonusStepRewardMst.LoginCount - data.TotalCount );
				mNextTargetRemainingDay.SetText(remaining);
			}
		}

		/// <summary>
		/// 表示設定.
		/// </summary>
		/// <param name="disp"></param>
		public void SetDisp(bool disp)
		{
			mRoot.SetActive(disp);
		}

		/// <summary>
		/// 次のターゲットMST取得.
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		private LoginBonusStepRewardMst GetNextTargetMst(LoginBonusDataWithMst data)
		{
			// StepRewardMstへの配列アクセスするよりListを回して直接Itemを引く方が分かりやすいのでこの実装
			LoginBonusStepRewardMst candidacy = null;
			// Yields the first entry in list order whose LoginCount exceeds TotalCount, else the
			// last entry, or null when the list is empty. With steps 5, 10, 15 and 10 logins,
			// steps 5 and 10 become candidates and step 15 is returned; with 15 or more logins the
			// last candidate, step 15, is returned.
			var count = data.StepRewardMst.Count;
			for (var listIndex = 0; listIndex < count; listIndex++)
			{
				LoginBonusStepRewardMst item = data.StepRewardMst[listIndex];

				// 今回のログクリアで新しく付与されました系画面ではここに入ります
				if (data.TotalCount == item.LoginCount)
				{
					// 一旦最後の日の内容を置いておく
				}
				// 全然未クリアの日数のときはここに入ります
				else if (data.TotalCount < item.LoginCount)
				{
					return item;
				}

				// 最後の日を見つけるためにとっておく
				candidacy = item;
			}

			// 初回付与含め全てクリア後はここに入ります
			return candidacy;
		}

		/// <summary>
		/// 報酬アイテムUI
		/// </summary>
		private sealed class RewardItemUI
		{
			readonly ComplexIconUI mIcon;
			readonly MainMenu_LoginBonus_Stamp mLwf;
			readonly LabelUI mDay;

			/// <summary>
			/// Shows the stamp. Setup and PlayGetEffect assign it and run it at once, and Load's
			/// callback runs it again, so the stamp appears whichever of the two finishes last.
			/// </summary>
			Action mLwfLoadComplete;
			bool mPlayGetEffect;

			public RewardItemUI(GameObject gameObject, string path) : this(gameObject.FindGameObjectWithLog(path)) { }

			public RewardItemUI(GameObject gameObject)
			{
				mLwf = new MainMenu_LoginBonus_Stamp(gameObject, "GetEffect");
				mIcon = new ComplexIconUI(gameObject, "IconRoot");
				mDay = new LabelUI(gameObject, "Day");
			}

			/// <summary>
			/// LWFを読み込む.
			/// </summary>
			public void Load(Action onCompleted = null)
			{
				mLwf.Load(() =>
				{
					// Loaded effects start hidden on layer 22 until the pending action shows them.
					mLwf.SetActive(false);
					mLwf.SetLayer(22);

					mLwfLoadComplete.Call();
					onCompleted.Call();
				});
			}

			/// <summary>
			/// セットアップ.
			/// </summary>
			/// <param name="data"></param>
			/// <param name="index"></param>
			public void Setup(LoginBonusDataWithMst data, int index)
			{
				mPlayGetEffect = false;
				if (data.StepRewardMst.Count <= index)
				{
					mIcon.SetActive(false);
					mDay.SetActive(false);
					return;
				}

				LoginBonusStepRewardMst mst = data.StepRewardMst[index];
				mIcon.SetupIconWithDisableCostumeText(mst.ItemType, mst.ItemId, mst.ItemCount);
				mDay.SetText(mst.LoginCount);

				// 総ログイン回数が取得対象ログイン回数を超えている
				if (mst.LoginCount < data.TotalCount)
				{
					// Steps reached before this login get the stamp in its looping state, with no
					// animation or sound.
					mLwfLoadComplete = () =>
					{
						mLwf.SetActive(true);
						mLwf.LabelLoopStart(false);
					};

					mLwfLoadComplete.Call();
				}
				// 総ログイン回数が取得対象ログイン回数と一致している
				// → いま報酬を受け取ったばかりの状態
				else if (mst.LoginCount == data.TotalCount)
				{
					// 今のタイミングだとLoadは終わってないので
					// Loadが許可する後のタイミングで出すために記録しておく
					mPlayGetEffect = true;
				}
			}

			public void PlayGetEffect(Action onComplete)
			{
				if (mPlayGetEffect)
				{
					mLwfLoadComplete = () =>
					{
						mLwf.SetActive(true);
						mLwf.SetLayer(22);
						mLwf.LabelStart(false);

						mLwf.mse_game_stampEvent = () =>
						{
							SoundManager.PlaySe(SEType.HOME_STAMP);
						};

						mLwf.mEndEvent = () => { onComplete.Call(); };
					};

					mLwfLoadComplete.Call();
				}
			}
		}
	}
}
