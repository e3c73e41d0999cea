/*
 * Sends the arcade live begin and end requests to the game server and reacts to their replies.
 * Both methods attach reply handlers to GameClientProtocol before they send, so a reply always has
 * code to receive it. ActionBeginArcadeLive collects the music, the stage, the selected deck and
 * the usable items from LiveScene settings. It uses one unit of arcade energy only after the
 * server reports success. ActionEndArcadeLive resets the schedule reward data, listens for reward
 * notifications, and then reports the live result.
 */
using SydeRel;
using LordaNia;
using static LordaNia.GameClientProtocol;
using System;
using System.Collections.Generic;
using UI.MessageBox;

namespace UI.Arcade
{
	public class LiveMusicSelectArcade
    {
        public LiveMusicSelectArcade()
		{
		}

		public static void ActionBeginArcadeLive(Action onCompleted = null)
		{
			var uniqMusicId = (uint)LiveScene.CommonSettings.UniqMusicID;
			// Each usable item ID is wrapped as a UseItemData with a quantity of 1; when the ID
			// list is null, an empty array is sent.
			var usableItems = new List<UseItemData>();
			if (LiveScene.CommonSettings.UsableItemIdList != null)
			{
				LiveScene.CommonSettings.UsableItemIdList.ForEach((c) =>
				{
					usableItems.Add(new UseItemData(4, (uint)c, 1));
				});
			}
			// The server receives the stage's unique ID, not the arcade stage ID, so the
			// configured StageID must match an entry in LiveStageTable.
			var liveStageMst = LiveStageTable.Items.Find(new Predicate<LiveStageMst>((c) =>
			{
				return c.StargId == LiveScene.ArcadeModeSettings.StageID;
			}));
			var stageUniqId = (uint)liveStageMst.StageUniqId;
			var selectedDeckData = ArcadeDeckListManager.GetSelectedDeckData();
			var deck_char_list = selectedDeckData.deck_char_list;
			

			// The handler is attached before the request is sent. Every result except SUCCESS
			// opens the same generic RPC error box and does not call onCompleted.
			GameClientProtocol.recv_action_begin_arcade_live_r += (param) =>
			{
				switch (param.getResult())
				{
					case RESULT_CODE.SUCCESS:
					{
						// Local energy is reduced only on success, so it matches the value the
						// request announced.
						PlayerDataManager.SubArcadeEnergy(1);
						LiveMusicDataManager.IsBeginArcadeLive = true;
						onCompleted.Call();
						break;
					}
					case RESULT_CODE.ERROR_PLAYER_NOT_FOUND:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
					case RESULT_CODE.ERROR_MUSIC_NOT_FOUND:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
					case RESULT_CODE.ERROR_MUSIC_LEVEL_NOT_FOUND:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
					case RESULT_CODE.ERROR_MISMATCH_ARCADE_ENERGY:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
					default:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
				}
			};

			// With no arcade energy left, no request is sent and the callback never runs.
			if (PlayerDataManager.IsArcadeEnergyEmpty)
			{
				return;
			}
			// The energy value sent is what should remain after this play. For example, with
			// ArcadeEnergy at 3 the request carries 2, and after SUCCESS the local value also
			// drops to 2.
			GameClientProtocol.send_action_begin_arcade_live(uniqMusicId, stageUniqId, deck_char_list, usableItems.ToArray(), new CameraSet[0], PlayerDataManager.ArcadeEnergy - 1, UnixTime.NowTime);
		}

        
		public static void ActionEndArcadeLive(LiveScene.LiveResultData data, Action onCompleted = null)
		{
			// Reward data is cleared before the reward notification handlers are attached, so the
			// rewards from this result start from an empty state.
			ScheduleListManager.InitRewardData();
			GameClientProtocol.recv_notify_arcade_reward_r += LordaNia.ScheduleListManager.OnRecvNotifyArcadeReward;
			GameClientProtocol.recv_notify_arcade_player_param_reward_r += (param) =>
			{
				ScheduleListManager.SetPlayerParamData(param.arcade_player_param_data);
			};
			GameClientProtocol.recv_action_end_arcade_live_r += (param) =>
			{
				var result = param.getResult();
				if (result != RESULT_CODE.SUCCESS)
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
				}
				else
				{
					onCompleted.Call();
				}
			};
			// The clear rank is sent as its integer value.
			GameClientProtocol.send_action_end_arcade_live
			(
				data.ComboNum,
				data.ScoreNum,
				data.Scores,
				data.UseSkills,
				data.UseItems,
				data.IsSpecial,
				data.AfterRandomIndex,
				(int)data.LivesClearRank
			);
		}
	}
}
