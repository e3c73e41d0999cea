/*
 * Tracks tutorial progress as bit flags in the player's TutorialId and reports it to the server.
 * Queries test a flag's bit. SendActionTutorialModify sends a flag and applies any reward
 * notification to group and player data. On success it ORs the flag into the local id before
 * calling onCompleted.
 */
using System;
using SydeRel;
using Common.Settings;
using UI;
using UI.MessageBox;

namespace LordaNia {
	public static class TutorialManager {

		public static ulong TutorialId {
			get { return PlayerDataManager.TutorialId; }
		}

		public static bool IsPlayingTutorial {
			// The debug setting keeps the tutorial on even after END is set.
			get { return GlobalSettings.IsDebugTutorialMode.Value || !IsCompleted(TUTORIAL_FLAG.END); }
		}
		public static bool IsNotPlayingTutorial {
			get { return !IsPlayingTutorial; }
		}

		public static bool IsPlayingMiniGameTutorial { get; set; }

		//----------------------------------------------------------------------------------------------------

		public static bool IsCompletedArcadeTutorial {
			get { return IsCompleted(TUTORIAL_FLAG.ARCAVE); }
		}
		public static bool IsNotCompletedArcadeTutorial {
			get { return !IsCompletedArcadeTutorial; }
		}

		public static bool IsPlayingArcadeTutorial {
			// Both conditions are needed: the arcade flag must still be clear and its state
			// machine must be running.
			get { return IsNotCompletedArcadeTutorial && ArcadeTutorialStateMachine.IsPlaying; }
		}

		public static bool IsNotPlayingArcadeTutorial {
			get { return !IsPlayingArcadeTutorial; }
		}

		//====================================================================================================

		public static void SendActionTutorialModify(ulong tutorialFlag, Action onCompleted = null) {
			SendActionTutorialModify((TUTORIAL_FLAG)tutorialFlag, onCompleted);
		}
		public static void SendActionTutorialModify(TUTORIAL_FLAG tutorialFlag, Action onCompleted = null) {
			GameClientProtocol.recv_notify_tutorial_reward_r += (GameClientProtocol.JsonRecvParamNotifyTutorialRewardR param) => {
				GroupDataManager.SetFanCount(param);
				PlayerDataManager.AddItemList(param);
			};
			GameClientProtocol.recv_action_tutorial_modify_r += (param) => {
				var resultCode = param.getResult();
				if (resultCode != RESULT_CODE.SUCCESS) {
					// On failure the local id is left unchanged and onCompleted is not called.
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return;
				}

				// Setting the bit locally lets IsCompleted see it without a refetch; flags already
				// set stay set.
				PlayerDataManager.SetTutorialId(TutorialId | tutorialFlag.ToBit());
				onCompleted.Call();
			};
			GameClientProtocol.send_action_tutorial_modify((int)tutorialFlag);
		}

		//====================================================================================================

		public static bool IsCompleted(TUTORIAL_FLAG tutorialFlag) {
			return (TutorialId & tutorialFlag.ToBit()) != 0;
		}
	}
}
