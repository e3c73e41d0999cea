/*
 * Sends diagnostic reports and server-side state-changing commands from the client, then keeps
 * local managers in step with what was sent. Error reports put a block of system and account
 * fields ahead of the message and pass it to send_dev_client_error_sync. Prestart runs the startup
 * requests as one task list, guarded by mAsyncStateController. Most other methods pass a command
 * name and arguments to SendDevCmd, then either add a completion step that writes the same value
 * into a local manager or call Force on a local list. Batch methods queue one request per item or
 * category in a task list, and the caller's callback is that list's completion.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Common;

using SydeRel;
using SydeRel.Data;
using SydeRel.UI;
using SydeRel.Net;


using System.Text;
using UnityEngine;

namespace LordaNia
{

	public static partial class GameClientProtocol
	{
		/// <summary>
		/// The parameters match Unity's log message callback (condition, stack trace, log type), so
		/// this can serve as that handler and receive every logged message.
		/// </summary>
		private static void HandleLog(string condition, string stackTrace, LogType type)
		{
			// Non-bug log types return here. Only entries that LogUtils.IsBug accepts go on to
			// build a report.
			if(!LogUtils.IsBug(type)){ return; }
			// Returns with no report while IsSendingDevClientError is true, so a message logged
			// during a send produces no further send from this handler.
			if(IsSendingDevClientError){ return; }

			var log = new StringBuilder();

			// The system info block comes first, followed by the formatted log entry.
			// GetSystemInfo ends without a newline, and AppendLine here supplies the line break
			// between the two parts.
			log.AppendLine(GetSystemInfo());
			log.AppendLine(LogUtils.CreateMessage(condition, stackTrace, type));

			send_dev_client_error_sync(log.ToString(), false);
		}

		/// <summary>
		/// Public entry for reporting a caller-supplied message. It has no log-type or in-progress
		/// check, so every call sends a report.
		/// </summary>
		public static void SendDevClientError(string message)
		{
			var log = new StringBuilder();

			log.AppendLine(GetSystemInfo());
			log.AppendLine(message);

			send_dev_client_error_sync(log.ToString(), false);
		}

		/// <summary>
		/// Builds one "key:value" line per field, in a fixed key order.
		/// </summary>
		private static string GetSystemInfo()
		{
			var output = new StringBuilder();

			// AppendLine with a format string and argument is not a standard StringBuilder
			// overload. It comes from an extension in the referenced namespaces.
			output.AppendLine("os:{0}", SystemInfo.operatingSystem);
			// The OrDefault getters let the block be built before login or player data exist.
			output.AppendLine("user_id:{0}", PlayerDataManager.GetUserIdOrDefault());
			output.AppendLine("native_user_id:{0}", LoginDataManager.GetNativeUserIdOrDefault());
			output.AppendLine("build_number:{0}", BuildInfo.BUILD_NUMBER);
			output.AppendLine("build_date:{0}", "2015/06/17 19:04:55\u300054\u300017131");
			output.AppendLine("svn_revision:{0}", BuildInfo.SVN_REVISION);
			output.AppendLine("uuid:{0}", GameSaveDataManager.UUID);
			output.AppendLine("current_scene_name:{0}", LevelLoader.CurrentLevelName);
			// The last field uses AppendFormat, so the block has no trailing newline and the
			// caller decides what follows.
			output.AppendFormat("before_scene_name:{0}", LevelLoader.BeforeLevelName);

			return output.ToString();
		}

		//================================
		#region beginning

		//ゲーム開始時に呼ぶべきAPI

		public static void Prestart(Action onCompleted = null)
		{
			//初回起動時（ダイアログ表示）とタイトル画面復帰時（リトライ表示）に１回ずつ

			//すでに開始済みかチェック（二重呼び出し禁止）
			if(!mAsyncStateController.Start(onCompleted)){ return; }

			// The list's completion is mAsyncStateController.Complete, so the controller leaves
			// its started state only after every queued task has ended.
			var list = new SyncTaskList(mAsyncStateController.Complete);

			// Order matters: boot check, then login or user creation, then player data, ping and
			// master table load. Each task receives the callback that lets the list continue.
			list.AddTask(BootChecker.CallOrAdd);
			list.AddTask(LoginDataManager.SendUserCreateOrLogin);
			list.AddTask(PlayerDataManager.SendGetPlayerData);
			list.AddTask(SendPing);
			list.AddTask(GameMstTableLoader.Load);

			list.Start();

			mAsyncStateController.Start();
		}

		#endregion
		//================================


		//================================
		#region チュートリアル

		public static void SendCompleteTutorial(Action onCompleted = null)
		{
			//指定チュートリアルを終了済みにする（含む アーケード）
			var list = new AsyncTaskList(onCompleted);
			// Queues one modify request per flag in TutorialFlagUtils.List, including the arcade
			// flag. Each ForEach lambda parameter c is a fresh variable, so each closure keeps its
			// own flag.
			TutorialFlagUtils.List.ForEach((TUTORIAL_FLAG c)=>{ list.AddTask(((Action onEnded)=>{ TutorialManager.SendActionTutorialModify(c, onEnded); })); });
			list.Start();
		}

		/// <summary>
		/// A single request for the arcade flag, with no task list. The caller's callback goes
		/// straight to TutorialManager.
		/// </summary>
		public static void SendCompleteArcadeTutorial(Action onCompleted = null)
		{
			//アーケードチュートリアルを終了済みにする
			TutorialManager.SendActionTutorialModify(TUTORIAL_FLAG.ARCAVE, onCompleted);
		}

		public static void SendCompleteTutorialWithoutArcade(Action onCompleted = null)
		{
			//指定チュートリアルを終了済みにする（アーケード外す）
			var list = new AsyncTaskList(onCompleted);
			// Uses ListWithoutNon and filters out ARCAVE. Copying c into subc gives each queued
			// closure its own flag whatever the foreach scoping rules are.
			foreach(var c in TutorialFlagUtils.ListWithoutNon.Where(c=> c != TUTORIAL_FLAG.ARCAVE)){ var subc = c; list.AddTask(((Action onEnded)=>{ TutorialManager.SendActionTutorialModify(subc, onEnded); })); }
			list.Start();
		}

		#endregion
		//================================


		//================================
		//スケジュール関連

		public static void SendLastSchedule(Action onCompleted = null)
		{
			// Force runs right after the command is issued, not from onCompleted, so the schedule
			// list is marked before any response to last_schedule is handled.
			SendDevCmd(onCompleted, "last_schedule");
			ScheduleListManager.Force();
		}

		/// <summary>
		/// Same pattern as SendLastSchedule, using the reset_schedule command.
		/// </summary>
		public static void SendResetSchedule(Action onCompleted = null)
		{
			SendDevCmd(onCompleted, "reset_schedule");
			ScheduleListManager.Force();
		}

		/// <summary>
		/// The uint overload casts to int and forwards. The int overload holds the real logic.
		/// </summary>
		public static void SendSetFreeMoney(uint freeMoney, Action onCompleted = null)
		{
			SendSetFreeMoney((int)freeMoney, onCompleted);
		}
		/// <summary>
		/// With onCompleted null, += gives just the lambda, so the local update still runs.
		/// Otherwise the caller's callback is invoked before the local setter, because delegates
		/// run in the order they were combined.
		/// </summary>
		public static void SendSetFreeMoney(int freeMoney, Action onCompleted = null)
		{
			//課金相当リソース
			onCompleted += ()=>{
				PlayerDataManager.SetFreeMoney(freeMoney);
			};

			SendDevCmd(onCompleted, "set_free_money", freeMoney);
		}

		/// <summary>
		/// Sets the amount to zero using the same command as any other value.
		/// </summary>
		public static void SendSetFreeMoneyLost(Action onCompleted = null)
		{
			SendSetFreeMoney(0, onCompleted);
		}

		/// <summary>
		/// Passes the fixed value 999999999 through the int overload unchanged.
		/// </summary>
		public static void SendSetFreeMoneyLimit(Action onCompleted = null)
		{
			SendSetFreeMoney(999999999, onCompleted);
		}

		/// <summary>
		/// Casts to int and forwards, like the free money overload pair.
		/// </summary>
		public static void SendSetPayMoney(uint payMoney, Action onCompleted = null)
		{
			SendSetPayMoney((int)payMoney, onCompleted);
		}
		/// <summary>
		/// Same append-then-send pattern: the local PlayerDataManager value changes only when
		/// SendDevCmd invokes the combined delegate.
		/// </summary>
		public static void SendSetPayMoney(int payMoney, Action onCompleted = null)
		{
			//無課金相当リソース
			onCompleted += ()=>{
				PlayerDataManager.SetPayMoney(payMoney);
			};

			SendDevCmd(onCompleted, "set_pay_money", payMoney);
		}

		public static void SendSetPayMoneyLost(Action onCompleted = null)
		{
			SendSetPayMoney(0, onCompleted);
		}

		/// <summary>
		/// Passes the fixed value 65535 through the normal set path.
		/// </summary>
		public static void SendSetPayMoneyLimit(Action onCompleted = null)
		{
			SendSetPayMoney(65535, onCompleted);
		}

		/// <summary>
		/// The completion writes straight into GroupDataManager.GroupData.CenterCharId rather than
		/// going through a setter.
		/// </summary>
		public static void SendSetCenterCharId(int charId, Action onCompleted = null)
		{
			//（非表示機能）センターにするキャラ変更（プレイガイド殴り込みタスクで必要）
			onCompleted += ()=>{
				GroupDataManager.GroupData.CenterCharId = charId;
			};

			SendDevCmd(onCompleted, "set_center_char_id", charId);
		}

		/// <summary>
		/// Both arguments go to the server as given. No local manager is updated here.
		/// </summary>
		public static void SendSetMainStory(int storyId, int isMorning, Action onCompleted = null)
		{
			//メインストーリー進捗。必要に応じて本開放がされる
			SendDevCmd(onCompleted, "set_main_story", storyId, isMorning);
		}
		/// <summary>
		/// The local setter receives 0 as its second argument alongside the new energy.
		/// </summary>
		public static void SendSetEnergy(int energy, Action onCompleted = null)
		{
			//エナジー
			onCompleted += ()=>{
				PlayerDataManager.SetEnergy(energy, 0);
			};

			SendDevCmd(onCompleted, "set_energy", energy);
		}

		public static void SendSetEnergyLost(Action onCompleted = null)
		{
			SendSetEnergy(0, onCompleted);
		}

		/// <summary>
		/// The limit is read from PlayerDataManager.EnergyMax when this is called, so it follows
		/// whatever maximum is currently cached.
		/// </summary>
		public static void SendSetEnergyLimit(Action onCompleted = null)
		{
			SendSetEnergy(PlayerDataManager.EnergyMax, onCompleted);
		}

		/// <summary>
		/// Casts to int and forwards to the overload that does the work.
		/// </summary>
		public static void SendSetArcadeEnergy(uint arcadeEnergy, Action onCompleted = null)
		{
			SendSetArcadeEnergy((int)arcadeEnergy, onCompleted);
		}
		public static void SendSetArcadeEnergy(int arcadeEnergy, Action onCompleted = null)
		{
			//アーケードライブエナジー
			onCompleted += ()=>{
				PlayerDataManager.SetArcadeEnergy(arcadeEnergy);
			};

			SendDevCmd(onCompleted, "set_arcade_energy", arcadeEnergy);
		}

		public static void SendSetArcadeEnergyLost(Action onCompleted = null)
		{
			SendSetArcadeEnergy(0, onCompleted);
		}

		/// <summary>
		/// Passes the fixed value 5 through the normal set path.
		/// </summary>
		public static void SendSetArcadeEnergyLimit(Action onCompleted = null)
		{
			SendSetArcadeEnergy(5, onCompleted);
		}

		/// <summary>
		/// Sends the serial_code_dummy command with no arguments.
		/// </summary>
		public static void SendSerialCode(Action onCompleted = null)
		{
			//シリアルコード入力
			SendDevCmd(onCompleted, "serial_code_dummy");
		}

		/// <summary>
		/// Wraps the single id in a one-element array and uses the array overload.
		/// </summary>
		public static void SendAddCostume(int costumeId, Action onCompleted = null)
		{
			//衣装加算
			SendAddCostume(new []{ costumeId }, onCompleted);
		}

		/// <summary>
		/// One add_costume request per costume category, seven in all, queued in this order. The
		/// caller's callback is the list's completion.
		/// </summary>
		public static void SendAddCostumeAll(Action onCompleted = null)
		{
			//衣装全所持
			var list = new SyncTaskList(onCompleted);
			list.AddTask((Action onEnded)=>{ SendAddCostume(CostumeTable.Items.ToCostumeIdListAtHair(), onEnded); });
			list.AddTask((Action onEnded)=>{ SendAddCostume(CostumeTable.Items.ToCostumeIdListAtTop(), onEnded); });
			list.AddTask((Action onEnded)=>{ SendAddCostume(CostumeTable.Items.ToCostumeIdListAtBottom(), onEnded); });
			list.AddTask((Action onEnded)=>{ SendAddCostume(CostumeTable.Items.ToCostumeIdListAtShoe(), onEnded); });
			list.AddTask((Action onEnded)=>{ SendAddCostume(CostumeTable.Items.ToCostumeIdListAtHeadacc(), onEnded); });
			list.AddTask((Action onEnded)=>{ SendAddCostume(CostumeTable.Items.ToCostumeIdListAtFaceacc(), onEnded); });
			list.AddTask((Action onEnded)=>{ SendAddCostume(CostumeTable.Items.ToCostumeIdListAtBackacc(), onEnded); });
			list.Start();
		}

		/// <summary>
		/// Collects every PictureId in PictureTable into one array and sends them in a single
		/// add_picture command.
		/// </summary>
		public static void SendAddPictureAll(Action onCompleted = null)
		{
			//ｺﾏﾝﾄﾞ設定
			SendAddPicture(PictureTable.Items.Select(c=> c.PictureId).ToArray(), onCompleted);
		}

		public static void SendAddPicture(int pictureId, Action onCompleted = null)
		{
			//ｺﾏﾝﾄﾞ設定
			SendAddPicture(new []{ pictureId }, onCompleted);
		}

		/// <summary>
		/// The completion passed to SendDevCmd refetches the picture list and hands the caller's
		/// callback to that fetch, so the caller is notified only after the list has been reloaded.
		/// </summary>
		public static void SendAddPicture(int[] pictureIdList, Action onCompleted = null)
		{
			//ｺﾏﾝﾄﾞ設定
			SendDevCmd(()=>{
				PictureListManager.SendGetPictureList(onCompleted);
			}, "add_picture", pictureIdList.Select(c=> c.ToString()).ToArray());
		}
		/// <summary>
		/// Ids are converted to strings before sending. Force is called right after the command is
		/// issued, not in the completion.
		/// </summary>
		public static void SendAddCostume(int[] costumeIdList, Action onCompleted = null)
		{
			//コマンド送信
			SendDevCmd(onCompleted, "add_costume", costumeIdList.Select(c=> c.ToString()).ToArray());

			//古いｺﾏﾝﾄﾞ用
			CostumeListManager.Force();
		}

		/// <summary>
		/// Each ItemData becomes its JSON form first, and the item list is marked with Force before
		/// anything is sent.
		/// </summary>
		public static void SendAddItemList(ItemData[] itemList, Action onCompleted = null)
		{
			var cmdList = itemList.Select(c=> c.toJSONData()).ToArray();
			ItemListManager.Force();

			var list = new SyncTaskList(onCompleted);
			// add_item runs first. The item list fetch is queued after it so the fetched list can
			// include the added items, and the caller's callback runs when both have ended.
			list.AddTask((Action onEnded)=>{ SendDevCmd(onEnded, "add_item", cmdList); });
			list.AddTask((Action onEnded)=>{ ItemListManager.SendGetItemList(onEnded); });
			list.Start();
		}

		/// <summary>
		/// Both strings are parsed with ToIntOrDefault. An unparsable id or count falls back to
		/// that method's default.
		/// </summary>
		public static void SendAddItem(string itemId, string itemCount, Action onCompleted = null)
		{
			//コマンド設定
			SendAddItem(itemId.ToIntOrDefault(), itemCount.ToIntOrDefault(), onCompleted);
		}

		/// <summary>
		/// Uses only the master's ItemId.
		/// </summary>
		public static void SendAddItem(ItemMst itemMst, int itemCount, Action onCompleted = null)
		{
			//コマンド設定
			SendAddItem(itemMst.ItemId, itemCount, onCompleted);
		}

		/// <summary>
		/// Builds a single ItemData entry as JSON and sends it in a one-element add_item list.
		/// </summary>
		public static void SendAddItem(int itemId, int itemCount, Action onCompleted = null)
		{
			//コマンド設定
			var item_id = itemId;
			// The count is held to 0..99999. For example 150000 becomes 99999 and -5 becomes 0, so
			// the uint cast below never sees a negative count.
			var item_count = Mathf.Clamp(itemCount, 0, 99999);
			var cmd_item = new ItemData(0, ItemType.ITEM, (uint)item_id, (uint)item_count, 1);
			var cmd_list = new object[]{ cmd_item.toJSONData() };
			SendDevCmd(onCompleted, "add_item", cmd_list);
			ItemListManager.Force();
		}

		/// <summary>
		/// Turns every ItemTable entry into ItemData and sends them as one batch through
		/// SendAddItemList.
		/// </summary>
		public static void SendAddItemAll(Action onCompleted = null)
		{
			//全アイテム追加
			SendAddItemList(ItemTable.Items.ToItemList(), onCompleted);
		}

		/// <summary>
		/// Takes unique ids of owned costume instances, not master costume ids, and sends them as
		/// strings.
		/// </summary>
		public static void SendSetCostumeLevelMax(uint[] costumeUniqIdList, Action onCompleted = null)
		{
			//衣装Lv上げ
			SendDevCmd(onCompleted, "set_costume_level_max", costumeUniqIdList.Select(c=> c.ToString()).ToArray());
			CostumeListManager.Force();
		}

		/// <summary>
		/// The ids come from the currently cached CostumeListManager.CostumeList, so only costumes
		/// already loaded locally are affected.
		/// </summary>
		public static void SendSetCostumeLevelMaxAll(Action onCompleted = null)
		{
			//衣装Lv上げ
			SendSetCostumeLevelMax(CostumeListManager.CostumeList.ToCostumeUniqIdList(), onCompleted);
		}

		/// <summary>
		/// Sends unique ids of owned pictures as strings. No local list is updated or forced here.
		/// </summary>
		public static void SendSetPictureLevel(uint[] pictureUniqIdList, Action onCompleted = null)
		{
			//楽曲Lv上げ
			SendDevCmd(onCompleted, "set_picture_level", pictureUniqIdList.Select(c=> c.ToString()).ToArray());
		}

		/// <summary>
		/// Uses the cached PictureListManager.PictureList, so the request covers only pictures
		/// already loaded locally.
		/// </summary>
		public static void SendSetPictureLevelMaxAll(Action onCompleted = null)
		{
			//楽曲Lv上げ
			SendSetPictureLevel(PictureListManager.PictureList.ToPictureUniqIdList(), onCompleted);
		}

		/// <summary>
		/// Starts from costumes with hair excluded and removes every costume whose unique id
		/// appears in any deck. Everything left is sold in one request.
		/// </summary>
		public static void SendActionSellCostumeWithoutEquipping(Action onCompleted = null)
		{
			//装備中以外の衣装を売る
			var allCostume = CostumeListManager.CostumeListWithoutHair;
			var deckList = CostumeDeckListManager.DeckList.List;
			var equippingCostumeUniqIdList = deckList.GetEquippingCostumeUniqIdList();
			// Keeps a costume only when its unique id matches none of the equipped ids collected
			// from the deck list.
			var targetCostume = allCostume.Where(c=> !c.CostumeUniqId.ContainsAny(equippingCostumeUniqIdList)).ToArray();
			var targetCustomeUniqIdList = targetCostume.Select(c=> c.CostumeUniqId).ToArray();
			// The total price is computed from the selected costumes and cast to uint for the sell
			// request.
			var sellingPrice = (uint)targetCostume.GetTotalSellingPrice();

			// The result code is discarded, and the caller is notified the same way whatever code
			// comes back.
			CostumeListManager.SendActionSellCostume(sellingPrice, targetCustomeUniqIdList, resultCode => onCompleted.Call());
		}

		public static void SendResetInvite(Action onCompleted = null)
		{
			//招待権リセット
			SendDevCmd(onCompleted, "reset_invite");
		}

		/// <summary>
		/// Work ids go as strings. The schedule list is forced right after issuing the command.
		/// </summary>
		public static void SendAddWork(int[] workIdList, Action onCompleted = null)
		{
			//プロデュース追加
			SendDevCmd(onCompleted, "add_work", workIdList.Select(c=> c.ToString()).ToArray());
			ScheduleListManager.Force();
		}

		/// <summary>
		/// Sends every id in WorkTable through SendAddWork in one command.
		/// </summary>
		public static void SendAddWorkAll(Action onCompleted = null)
		{
			//プロデュース全追加
			SendAddWork(WorkTable.Items.ToWorkIdList(), onCompleted);
		}

		/// <summary>
		/// Sends open_mission with no arguments.
		/// </summary>
		public static void SendOpenMission(Action onCompleted = null)
		{
			//ミッションの全解放
			SendDevCmd(onCompleted, "open_mission");
		}

		/// <summary>
		/// The local name is set from the completion, after the caller's own callback.
		/// </summary>
		public static void SendSetUserName(string user_name, Action onCompleted = null)
		{
			onCompleted += ()=>{
				PlayerDataManager.SetUserName(user_name);
			};

			SendDevCmd(onCompleted, "set_user_name", user_name);
		}

		/// <summary>
		/// The int overload casts to uint and forwards, for example 5 becomes 5u.
		/// </summary>
		public static void SendSetLevel(int level, Action onCompleted = null)
		{
			SendSetLevel((uint)level, onCompleted);
		}
		public static void SendSetLevel(uint level, Action onCompleted = null)
		{
			onCompleted += ()=>{
				PlayerDataManager.SetLevel(level);
			};

			SendDevCmd(onCompleted, "set_level", level);
		}

		/// <summary>
		/// Sets level 1 using the same command as any other value.
		/// </summary>
		public static void SendSetLevelLost(Action onCompleted = null)
		{
			SendSetLevel(1, onCompleted);
		}

		/// <summary>
		/// Passes the fixed value 300 through the uint overload.
		/// </summary>
		public static void SendSetLevelLimit(Action onCompleted = null)
		{
			SendSetLevel(300, onCompleted);
		}

		public static void SendSetExpressive(int expressive, Action onCompleted = null)
		{
			SendSetExpressive((uint)expressive, onCompleted);
		}
		/// <summary>
		/// The limit comes from the CharParamTable row whose IdolRank equals the group's current
		/// rank. The value is clamped into 0..ExpressiveLimit, for example 800 becomes 500 when the
		/// limit is 500.
		/// </summary>
		public static void SendSetExpressive(uint expressive, Action onCompleted = null)
		{
			var charParam = CharParamTable.Items.Find((CharParamMst c)=> c.IdolRank == GroupDataManager.GroupData.Rank);
			expressive = expressive.Clamp(0, (uint)charParam.ExpressiveLimit);

			//演技力（メンバー全員分設定する）

			CharacterDataWithMst[] targetList = null;

			// tasks handles loading and snapshotting. procTasks holds one set_expressive request
			// per character and is started from within tasks.
			var tasks = new SyncTaskList();
			var procTasks = new SyncTaskList();

			// The character list is fetched first only when it is null or empty. Otherwise the
			// cached list is used.
			if(CharacterListManager.List.IsNullOrEmpty())
			{
				tasks.AddTask(CharacterListManager.SendGetCharList);
			}

			// The snapshot is queued after the optional fetch so it reads the list once that fetch
			// has ended. The loop below depends on targetList being set here.
			tasks.AddTask((Action onEnded)=>{
				targetList = CharacterListManager.List.ToArray();
				onEnded();
			});

			// One procTask is queued per snapshotted character. The number of tasks is fixed by
			// targetList.Length at this point.
			tasks.AddTask((Action onEnded)=>{
				var i = 0;
				for(var j=0; j<targetList.Length; ++j)
				{
					// The shared counter i is advanced at the end of each task, so each task's
					// character follows from procTasks running its tasks one at a time in the
					// order they were added.
					procTasks.AddTask((Action next)=>{
						var charId = targetList[i].CharacterData.CharId;
						SendDevCmd(next, "set_expressive", charId, (int)expressive);
						// The cached character's expressive value is overwritten right after the
						// command is issued, not when next is invoked.
						CharacterListManager.List.Find((CharacterDataWithMst c)=> c.CharacterData.CharId == charId).CharacterData.expressive = (int)expressive;
						++i;
					});
				}

				// procTasks reports back to the outer list, and the outer list's completion is the
				// caller's callback, so the caller runs after every character has been sent.
				procTasks.OnCompleted = onEnded;

				procTasks.Start();
			});

			tasks.OnCompleted = onCompleted;

			tasks.Start();
		}

		/// <summary>
		/// Reads the limit for the current rank and passes it through the clamped setter.
		/// </summary>
		public static void SendSetExpressiveLimit(Action onCompleted = null)
		{
			SendSetExpressive((uint)GetExpressiveLimit(), onCompleted);
		}


		/// <summary>
		/// Same rank lookup as the setter, returning ExpressiveLimit directly.
		/// </summary>
		public static int GetExpressiveLimit()
		{
			//最大値がかかった演技力を返す
			var charParam = CharParamTable.Items.Find((CharParamMst c)=> c.IdolRank == GroupDataManager.GroupData.Rank);
			return charParam.ExpressiveLimit;
		}

		public static void SendSetConfidence(int confidence, Action onCompleted = null)
		{
			SendSetConfidence((uint)confidence, onCompleted);
		}
		/// <summary>
		/// Confidence is clamped into 0..ConfidenceLimit for the current rank before any character
		/// is touched.
		/// </summary>
		public static void SendSetConfidence(uint confidence, Action onCompleted = null)
		{
			//自信度（メンバー全員に）
			var charParam = CharParamTable.Items.Find((CharParamMst c)=> c.IdolRank == GroupDataManager.GroupData.Rank);
			confidence = confidence.Clamp(0, (uint)charParam.ConfidenceLimit);

			CharacterDataWithMst[] targetList = null;

			var tasks = new SyncTaskList();
			var procTasks = new SyncTaskList();

			// Fetches the character list only when the cached list is null or empty.
			if(CharacterListManager.List.IsNullOrEmpty())
			{
				tasks.AddTask(CharacterListManager.SendGetCharList);
			}

			tasks.AddTask((Action onEnded)=>{
				targetList = CharacterListManager.List.ToArray();
				onEnded();
			});

			// Copying j into i gives each queued closure its own index. Each task writes the
			// cached confidence first and then sends set_confidence for that character.
			tasks.AddTask((Action onEnded)=>{
				for(var j=0; j<targetList.Length; ++j)
				{
					var i = j;
					procTasks.AddTask((Action next)=>{
						targetList[i].CharacterData.confidence = (int)confidence;
						SendDevCmd(next, "set_confidence", targetList[i].CharacterData.CharId, (int)confidence);
					});
				}

				// When every per-character task has finished, the outer list continues and finally
				// calls the caller's callback.
				procTasks.OnCompleted = onEnded;

				procTasks.Start();
			});

			tasks.OnCompleted = onCompleted;

			tasks.Start();
		}

		/// <summary>
		/// Passes the current rank's ConfidenceLimit through the clamped setter.
		/// </summary>
		public static void SendSetConfidenceLimit(Action onCompleted = null)
		{
			SendSetConfidence((uint)GetConfidenceLimit(), onCompleted);
		}

		/// <summary>
		/// Looks up the same row as the setter and returns ConfidenceLimit directly.
		/// </summary>
		public static int GetConfidenceLimit()
		{
			//最大値がかかったキャラ個別信頼値を返す
			var charParam = CharParamTable.Items.Find((CharParamMst c)=> c.IdolRank == GroupDataManager.GroupData.Rank);
			return charParam.ConfidenceLimit;
		}

		public static void SendSetCohesion(int cohesion, Action onCompleted = null)
		{
			SendSetCohesion((uint)cohesion, onCompleted);
		}
		/// <summary>
		/// A single group-level value: one command and one local setter call, with no per-character
		/// loop. The value is clamped to CohesionLimit for the current rank.
		/// </summary>
		public static void SendSetCohesion(uint cohesion, Action onCompleted = null)
		{
			//集中力

			var charParam = CharParamTable.Items.Find((CharParamMst c)=> c.IdolRank == GroupDataManager.GroupData.Rank);
			cohesion = cohesion.Clamp(0, (uint)charParam.CohesionLimit);

			onCompleted += ()=>{
				GroupDataManager.SetCohesion(cohesion);
			};

			SendDevCmd(onCompleted, "set_cohesion", cohesion);
		}

		/// <summary>
		/// Passes the current rank's CohesionLimit through the clamped setter.
		/// </summary>
		public static void SendSetCohesionLimit(Action onCompleted = null)
		{
			SendSetCohesion((uint)GetCohesionLimit(), onCompleted);
		}

		/// <summary>
		/// Looks up the same row as the setter and returns CohesionLimit directly.
		/// </summary>
		public static int GetCohesionLimit()
		{
			//最大値がかかった集中力を返す
			var charParam = CharParamTable.Items.Find((CharParamMst c)=> c.IdolRank == GroupDataManager.GroupData.Rank);
			return charParam.CohesionLimit;
		}

		/// <summary>
		/// The value is sent unclamped, and the local experience is set from the completion.
		/// </summary>
		public static void SendSetExp(uint exp, Action onCompleted = null)
		{
			//経験値
			onCompleted += ()=>{
				PlayerDataManager.SetExp(exp);
			};

			SendDevCmd(onCompleted, "set_exp", exp);
		}

		/// <summary>
		/// Updates the cached maximum from the completion. SendSetEnergyLimit later reads that
		/// maximum.
		/// </summary>
		public static void SendSetEnergyMax(uint energy_max, Action onCompleted = null)
		{
			//エナジーの最大値
			onCompleted += ()=>{
				PlayerDataManager.SetEnergyMax(energy_max);
			};

			SendDevCmd(onCompleted, "set_energy_max", energy_max);
		}

		/// <summary>
		/// Casts to int and forwards to the int overload.
		/// </summary>
		public static void SendSetFriendPoint(uint friend_point, Action onCompleted = null)
		{
			SendSetFriendPoint((int)friend_point, onCompleted);
		}
		/// <summary>
		/// The local friend point value is set from the completion, after the caller's callback.
		/// </summary>
		public static void SendSetFriendPoint(int friend_point, Action onCompleted = null)
		{
			//コイン
			onCompleted += ()=>{
				PlayerDataManager.SetFriendPoint(friend_point);
			};

			SendDevCmd(onCompleted, "set_friend_point", friend_point);
		}

		public static void SendSetFriendPointLost(Action onCompleted = null)
		{
			SendSetFriendPoint(0, onCompleted);
		}

		public static void SendSetFriendPointLimit(Action onCompleted = null)
		{
			SendSetFriendPoint(999999999, onCompleted);
		}

		public static void SendSetTicket(uint ticket_count, Action onCompleted = null)
		{
			SendSetTicket((int)ticket_count, onCompleted);
		}
		/// <summary>
		/// Sends the count with the add_ticket command. No local value is set here.
		/// </summary>
		public static void SendSetTicket(int ticket_count, Action onCompleted = null)
		{
			SendDevCmd(onCompleted, "add_ticket", ticket_count);
		}

		/// <summary>
		/// Passes 0 through SendSetTicket.
		/// </summary>
		public static void SendSetTicketLost(Action onCompleted = null)
		{
			SendSetTicket(0, onCompleted);
		}

		public static void SendSetTicketLimit(Action onCompleted = null)
		{
			SendSetTicket(999999999, onCompleted);
		}

		/// <summary>
		/// Casts to uint and forwards.
		/// </summary>
		public static void SendSetCostumeMax(int costume_max, Action onCompleted = null)
		{
			SendSetCostumeMax((uint)costume_max, onCompleted);
		}
		public static void SendSetCostumeMax(uint costume_max, Action onCompleted = null)
		{
			onCompleted += ()=>{
				PlayerDataManager.SetCostumeMax(costume_max);
			};

			SendDevCmd(onCompleted, "set_costume_max", costume_max);
		}


		/// <summary>
		/// Passes the fixed value 80 through the normal set path.
		/// </summary>
		public static void SendSetCostumeMaxLost(Action onCompleted = null)
		{
			SendSetCostumeMax(80, onCompleted);
		}

		/// <summary>
		/// Passes the fixed value 1000 through the normal set path.
		/// </summary>
		public static void SendSetCostumeMaxLimit(Action onCompleted = null)
		{
			SendSetCostumeMax(1000, onCompleted);
		}



		/// <summary>
		/// Casts to uint and forwards.
		/// </summary>
		public static void SendSetItemMax(int item_max, Action onCompleted = null)
		{
			SendSetItemMax((uint)item_max, onCompleted);
		}
		public static void SendSetItemMax(uint item_max, Action onCompleted = null)
		{
			onCompleted += ()=>{
				PlayerDataManager.SetItemMax(item_max);
			};

			SendDevCmd(onCompleted, "set_item_max", item_max);
		}

		/// <summary>
		/// Passes the fixed value 100 through the normal set path.
		/// </summary>
		public static void SendSetItemMaxLost(Action onCompleted = null)
		{
			SendSetItemMax(100, onCompleted);
		}

		/// <summary>
		/// Passes the fixed value 1000 through the normal set path.
		/// </summary>
		public static void SendSetItemMaxLimit(Action onCompleted = null)
		{
			SendSetItemMax(1000, onCompleted);
		}

		/// <summary>
		/// The story list is forced before the command is sent, unlike the costume and schedule
		/// methods, which force after sending.
		/// </summary>
		public static void SendSetStory(uint story_id, Action onCompleted = null)
		{
			//ストーリー開放
			StoryListManager.Force();
			SendDevCmd(onCompleted, "set_story", story_id);
		}

		/// <summary>
		/// Forces the story list, then sends set_story_all with no arguments.
		/// </summary>
		public static void SendSetStoryAll(Action onCompleted = null)
		{
			//ストーリー全開放
			StoryListManager.Force();
			SendDevCmd(onCompleted, "set_story_all");
		}

		/// <summary>
		/// The local tutorial id is set from the completion.
		/// </summary>
		public static void SendSetTutorialId(uint tutorial_id, Action onCompleted = null)
		{
			onCompleted += ()=>{
				PlayerDataManager.SetTutorialId(tutorial_id);
			};

			SendDevCmd(onCompleted, "set_tutorial_id", tutorial_id);
		}

		/// <summary>
		/// Clearing also sets the cached tutorial id to 0 from the completion.
		/// </summary>
		public static void SendClearTutorialId(Action onCompleted = null)
		{
			onCompleted += ()=>{
				PlayerDataManager.SetTutorialId(0);
			};

			SendDevCmd(onCompleted, "clear_tutorial_id");
		}

		/// <summary>
		/// The completion calls PlayerDataManager.SendSetUserComment with the same text once the
		/// command completes.
		/// </summary>
		public static void SendSetUserComment(string user_comment, Action onCompleted = null)
		{
			onCompleted += ()=>{
				PlayerDataManager.SendSetUserComment(user_comment);
			};

			SendDevCmd(onCompleted, "set_user_comment", user_comment);
		}

		/// <summary>
		/// The int is cast to uint only in the local setter. The command itself carries the int.
		/// </summary>
		public static void SendSetFanCount(int fan_count, Action onCompleted = null)
		{
			onCompleted += ()=>{
				GroupDataManager.SetFanCount((uint)fan_count);
			};

			SendDevCmd(onCompleted, "set_fan_count", fan_count);
		}

		public static void SendSetFanCountLost(Action onCompleted = null)
		{
			SendSetFanCount(0, onCompleted);
		}

		/// <summary>
		/// The limit is FanLimit of the current rank's CharParamTable row, read when this is
		/// called.
		/// </summary>
		public static void SendSetFanCountLimit(Action onCompleted = null)
		{
			SendSetFanCount(GetFanCountLimit(), onCompleted);
		}

		public static int GetFanCountLimit()
		{
			return CharParamTable.Items.Find(c=> c.IdolRank == GroupDataManager.GroupData.Rank).FanLimit;
		}

		public static void SendOpenMusic(Action onCompleted = null)
		{
			//ミュージック解放
			SendDevCmd(onCompleted, "open_music");
		}

		/// <summary>
		/// Opens music first, then fetches the arcade live list, so the fetch can include the newly
		/// opened songs.
		/// </summary>
		public static void SendOpenMusicInArcade(Action onCompleted = null)
		{
			//アーケードの曲取得を含む
			var list = new SyncTaskList(onCompleted);
			list.AddTask((Action onEnded)=>{ SendOpenMusic(onEnded); });
			list.AddTask((Action onEnded)=>{ LiveMusicDataManager.SendGetArcadeLiveList(onEnded); });
			list.Start();
		}

		/// <summary>
		/// The completion copies GroupData, sets rank on the copy and stores it back through
		/// GroupDataManager.Set.
		/// </summary>
		public static void SendSetIdolRank(int idol_rank, Action onCompleted = null)
		{
			onCompleted += ()=>{
				var data = GroupDataManager.GroupData;
				data.rank = (uint)idol_rank;
				GroupDataManager.Set(data);
			};

			SendDevCmd(onCompleted, "set_idol_rank", idol_rank);
		}

		public static void SendSetMinIdolRank(Action onCompleted = null)
		{
			SendSetIdolRank(1, onCompleted);
		}

		/// <summary>
		/// Passes the fixed rank 18 through SendSetIdolRank.
		/// </summary>
		public static void SendSetMaxIdolRank(Action onCompleted = null)
		{
			SendSetIdolRank(18, onCompleted);
		}

		/// <summary>
		/// The appended completion does nothing, so only the caller's callback has any effect.
		/// </summary>
		public static void SendSetDanceRank(int dance_rank, Action onCompleted = null)
		{
			onCompleted += ()=>{
			};

			SendDevCmd(onCompleted, "set_dance_rank", dance_rank);
		}

		/// <summary>
		/// Sends the amount to add. The appended completion is empty, so no local value changes.
		/// </summary>
		public static void SendAddRankingPoint(int add_ranking_point, Action onCompleted = null)
		{
			onCompleted += ()=>{
			};

			SendDevCmd(onCompleted, "add_ranking_point", add_ranking_point);
		}




	}

}
