/*
 * Shows a queued series of mission clear dialogs through one scene instance that Awake registers,
 * so the static entry points work only after Awake has run. Open takes the first queued clear,
 * fills the window through Setup and opens it. When the window closes, any missions unlocked by
 * that clear are shown through MissionOpenDialogUI; then the next queued clear opens, or the
 * dialog hides and the collected completion callbacks fire once. OpenWithoutClearEffect shows one
 * mission with no effect and ends at close without touching the queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UI.MainMenu.Mission;
using UnityEngine;

namespace UI.MainMenu
{
	/// <summary>
	/// ミッションクリアダイアログUI.
	/// </summary>
	public class MissionClearDialogUI : CachableMonoBehaviour
	{
		private Action mOnComplete;

		/// <summary>
		/// Queue of clears still to show; each entry is removed as it opens.
		/// </summary>
		private List<MissionClearData> mClearMissionList = new List<MissionClearData>();
		private uint[] mOpenMissionList;
		private uint mShowMissionId;

		#region 参照

		private GameObject mGameObject;
		private WindowOpenCloseBehaviour mWindowOpener;

		private GameObject mProgressBase;
		private LabelUI mProgressCurrent;
		private LabelUI mProgressTarget;

		private LabelUI mDescription;

		private ItemInfoUI mItemInfo1;
		private ItemInfoUI mItemInfo2;
		private ItemInfoUI mItemInfo3;

		private WidgetUI mOKButton;
		private GameObject mLwfOrigin;
		private GameObject mLwfClone;

		/// <summary>
		/// True for dialogs opened from the queue; it decides whether the clear effect plays and
		/// whether closing continues the queue.
		/// </summary>
		private bool mIsClear;

		private NullableLabelUI mEventProgressLabelUI;
		#endregion // 参照

		public static void OpenIfNotNullOrEmpty(IList<MissionClearData> clearMissionList, Action onComplete = null)
		{
			if (clearMissionList.IsNullOrEmpty() )
			{
				onComplete.Call();
			}
			else
			{
				Open(clearMissionList, onComplete);
			}
		}

		public static void Open(IList<MissionClearData> clearMissionList, Action onComplete = null)
		{
			mInstance.mClearMissionList.AddRange(clearMissionList);
			// Callbacks accumulate with +=, so several callers queuing clears are all called when
			// the queue empties. If the window is already open, the private Open returns early and
			// the added clears are shown after the current one closes.
			mInstance.mOnComplete += onComplete;
			mInstance.Open();
		}

		public static void OpenWithoutClearEffect(uint missionId, Action onComplete = null)
		{
			mInstance.mShowMissionId = missionId;
			mInstance.OpenWithoutClearEffect();
		}

		static MissionClearDialogUI mInstance;

		protected void Awake()
		{
			mInstance = this;

			var root = gameObject.FindGameObjectWithLog("Base");
			GameObject RewardBase = root.FindGameObjectWithLog("RewardBase");

			{
				mGameObject = gameObject;
				mWindowOpener = root.GetComponentWithLog<WindowOpenCloseBehaviour>();

				mProgressBase = root.FindGameObjectWithLog("ProgressBase");
				mProgressCurrent = new LabelUI(mProgressBase, "Current");
				mProgressTarget = new LabelUI(mProgressBase, "Target");

				mDescription = new LabelUI(root, "Comment");

				mItemInfo1 = new ItemInfoUI(RewardBase, "Item1");
				mItemInfo2 = new ItemInfoUI(RewardBase, "Item2");
				mItemInfo3 = new ItemInfoUI(RewardBase, "Item3");

				mOKButton = new WidgetUI(root, "OkButton");

				mEventProgressLabelUI = new NullableLabelUI(root, "EventProgressBase/Current");

				mLwfOrigin = root.FindGameObjectWithLog("ClearLwf");
				// The effect template stays hidden; each cleared dialog plays a fresh copy.
				mLwfOrigin.SetActive(false);

			}

			mOKButton.mCanClick += () => mWindowOpener.IsIdle;
			mOKButton.mClicked += () => { mWindowOpener.Close(); };

			// 開きだし時にクリアエフェクトの情報を入れる
			mWindowOpener.mOpenStart += () =>
			{
				if (mIsClear == false)
				{
					return;
				}
				mLwfClone = GameObjectUtils.Instantiate(mLwfOrigin);
				mLwfClone.SetParent(root);
				mLwfClone.SetPosition(mLwfOrigin.GetPosition());

				MainMenu_Mission_Clear.Load(mLwfClone, (lwf) =>
				{
					lwf.SetActive(false);
					// 開閉の完了前、表示時にArmatureが透明化に移行してしまのでこちらを
					lwf.LabelStart(false);
					lwf.mse_game_stampEvent = () =>
					{
						SoundManager.PlaySe(SEType.HOME_STAMP);
					};
					lwf.mEndEvent = () =>
					{
						SystemVoiceManager.PlayAtCenterChar(SystemVoiceType.MISSION_CLEAR);
					};
					SoundManager.PlayJingle(JingleType.ACHIEVE);

					// If the window has already reached OpenIdle, the effect is shown here;
					// otherwise mOpened shows it when opening ends.
					if (mWindowOpener.NowState == WindowOpenCloseBehaviour.State.OpenIdle)
					{
						lwf.SetActive(true);
						mLwfClone.SetLocalScale(Vector3.one);
					}
				});
			};

			mWindowOpener.mOpened += () =>
			{
				if (null != mLwfClone)
				{
					mLwfClone.SetActive(true);  // 場合によっては開きだし時にアクティブがtrueになる前に終わることがある
					mLwfClone.SetLocalScale(Vector3.one);
				}
			};

			// 解放条件のものを先に出しておく
			mWindowOpener.mClosed += () =>
			{
				if (null != mLwfClone)
				{
					// The clone is destroyed on every close, cleared or not.
					Destroy(mLwfClone);
					mLwfClone = null;
				}

				if (mIsClear == false)
				{
					return;
				}

				Action afterOpenDialog = () =>
				{
					if (0 < mClearMissionList.Count)
					{
						Open();
					}
					else
					{
						mGameObject.SetActive(false);
						mOnComplete.Call();
						// Reset so the callbacks fire only once per run of the queue.
						mOnComplete = null;
					}
				};

				if (null != mOpenMissionList && 0 < mOpenMissionList.Length)
				{
					MissionOpenDialogUI.Open(mOpenMissionList, afterOpenDialog);
				}
				else
				{
					afterOpenDialog();
				}
			};

			mGameObject.SetActive(false);
		}

		private void Open()
		{
			// Returns quietly when nothing is queued or the window is not fully closed; in the
			// latter case the closed handler resumes the queue later.
			if (mClearMissionList.Count <= 0)
			{
				return;
			}

			if (mWindowOpener.NowState != WindowOpenCloseBehaviour.State.CloseIdle)
			{
				return;
			}

			// SetActiveしてからじゃないと開閉アニメが動かない仕様
			mGameObject.SetActive(true);

			MissionClearData data = mClearMissionList.Take(1).ToList()[0];  // Dequeue()がないのでこれに
			mClearMissionList.Remove(data);
			mOpenMissionList = data.open_mission_id_list;
			mIsClear = true;
			Setup(data.mission_id);

			mWindowOpener.Open();
		}

		private void OpenWithoutClearEffect()
		{
			mOpenMissionList = null;
			mIsClear = false;
			Setup(mShowMissionId);

			mWindowOpener.Open();
		}

		/// <summary>
		/// セットアップ.
		/// </summary>
		private void Setup(uint missionId)
		{
			// MissionClearDataを元に、MstMissionから画面に必要な情報を算出する
			var missionDataWithMst = new MissionDataWithMst(new MissionData(missionId, 0, 0));
			var isEvent = missionDataWithMst.MissionType == MISSION_TYPE.EVENT;
			var isShowAttainment = missionDataWithMst.IsShowAttainment();
			mProgressBase.SetActive(isShowAttainment && !isEvent);
			// Cleared dialogs show a full count, so with AttainmentMax 30 the labels read 30 and
			// 30; otherwise they read 0 and 30.
			mProgressCurrent.SetText((mIsClear) ? missionDataWithMst.AttainmentMax : 0);
			mProgressTarget.SetText(missionDataWithMst.AttainmentMax);

			mDescription.SetText(missionDataWithMst.Description.Replace("<br>", "\n"));

			mItemInfo1.Setup(missionDataWithMst.Item1);
			mItemInfo2.Setup(missionDataWithMst.Item2);
			mItemInfo3.Setup(missionDataWithMst.Item3);

			// The event label appears only for missions not opened as cleared, and then always
			// reads 0/AttainmentMax.
			mEventProgressLabelUI.SetActive( isShowAttainment && isEvent && !mIsClear );
			mEventProgressLabelUI.SetText(string.Format("{0}/{1}", 0, missionDataWithMst.AttainmentMax));  // フォーマット化は決められていない
		}
	}
}
