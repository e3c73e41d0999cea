/*
 * Sends friend-management and development-command requests to the server and reports completion
 * through optional callbacks. Each single-item send subscribes a handler to the matching response
 * event before sending, and that handler runs the caller's callback. Multi-item and multi-step
 * operations queue these sends as tasks in a SyncTaskList, passing each send the task's onEnded
 * callback. ClearFunctionQueue runs a delegate stored in mFunctionsQueueTable under an rpc key.
 */
using SydeRel;
using System.Linq;

namespace LordaNia {
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
public static partial class GameClientProtocol {

	/// <summary>
	/// Sets the level first and then the exp as two dev commands; the list's final callback forces
	/// a costume list refresh before notifying the caller.
	/// </summary>
	public static void SendSetCostumeLevel(uint costumeUniqId, int level, int exp, Action onCompleted = null) {
		var tasks = new SyncTaskList(() => {
			CostumeListManager.Force();
			onCompleted.Call();
		});

		tasks.AddTask(onEnded => {
			SendDevCmd(onEnded, "set_costume_level", costumeUniqId, level);
		});

		tasks.AddTask(onEnded => {
			SendDevCmd(onEnded, "set_costume_exp", costumeUniqId, exp);
		});

		tasks.Start();
	}

	public static void SendFriendJoinAccept(uint friendId, Action onCompleted = null) {
		// The handler is attached before the request goes out, so a reply that comes back quickly
		// still reaches it.
		recv_friend_join_accept_r += param => {
			onCompleted.Call();
		};
		send_friend_join_accept(friendId);
	}

	public static void SendFriendJoinAccept(IEnumerable<uint> friendIdList, Action onCompleted = null) {
		var tasks = new SyncTaskList(onCompleted);
		// One task per id, each finishing when its own accept reply arrives; the list's callback
		// is onCompleted.
		friendIdList.ForEach(c => tasks.AddTask(onEnded => SendFriendJoinAccept(c, onEnded)));
		tasks.Start();
	}

	public static void SendFriendJoinAccept(IEnumerable<FriendData> friendList, Action onCompleted = null) {
		// Extracts player_data.user_id from each friend and defers to the id-list overload.
		SendFriendJoinAccept(
			friendList.Select(c => c.player_data.user_id),
			onCompleted
		);
	}
	public static void SendFriendJoinRequest(uint friendId, Action onCompleted = null) {
		recv_friend_join_request_r += param => {
			onCompleted.Call();
		};
		send_friend_join_request(friendId);
	}

	public static void SendFriendJoinRequest(IEnumerable<uint> friendIdList, Action onCompleted = null) {
		var tasks = new SyncTaskList(onCompleted);
		friendIdList.ForEach(c => tasks.AddTask(onEnded => SendFriendJoinRequest(c, onEnded)));
		tasks.Start();
	}

	public static void SendFriendJoinRequest(IEnumerable<FriendData> friendList, Action onCompleted = null) {
		SendFriendJoinRequest(
			friendList.Select(c => c.player_data.user_id),
			onCompleted
		);
	}
	public static void SendFriendDelete(uint friendId, Action onCompleted = null) {
		recv_friend_delete_r += param => {
			onCompleted.Call();
		};
		send_friend_delete(friendId);
	}

	public static void SendFriendDelete(IEnumerable<uint> friendIdList, Action onCompleted = null) {
		var tasks = new SyncTaskList(onCompleted);
		friendIdList.ForEach(c => tasks.AddTask(onEnded => SendFriendDelete(c, onEnded)));
		tasks.Start();
	}

	public static void SendFriendDelete(IEnumerable<FriendData> friendList, Action onCompleted = null) {
		SendFriendDelete(
			friendList.Select(c => c.player_data.user_id),
			onCompleted
		);
	}
	/// <summary>
	/// Each added method takes a completion callback, so it can be passed directly as a task.
	/// </summary>
	public static void SendAllParamLimit(Action onCompleted = null) {
		var taskList = new SyncTaskList(onCompleted);
		taskList.AddTask(SendSetCostumeMaxLimit);
		taskList.AddTask(SendSetItemMaxLimit);
		taskList.AddTask(SendSetStoryAll);
		taskList.AddTask(SendOpenMission);
		taskList.AddTask(SendAddWorkAll);
		taskList.AddTask(SendAddCostumeAll);
		taskList.AddTask(SendAddItemAll);
		taskList.AddTask(SendSetCostumeLevelMaxAll);
		taskList.AddTask(SendSetEnergyLimit);
		taskList.AddTask(SendSetFreeMoneyLimit);
		taskList.AddTask(SendSetPayMoneyLimit);
		taskList.AddTask(SendSetFriendPointLimit);
		taskList.AddTask(SendSetTicketLimit);
		taskList.AddTask(SendSetFanCountLimit);
		taskList.AddTask(SendOpenMusic);
		taskList.Start();
	}

	public static void SendEvolution(Action onCompleted = null) {
		var tasks = new SyncTaskList(onCompleted);
		tasks.AddTask(onEnded => SendSetFreeMoneyLimit(onEnded));
		// Adds every costume id from CostumeTable.
		tasks.AddTask(onEnded => SendAddCostume(CostumeTable.Items.ToCostumeIdList(), onEnded));
		tasks.AddTask(onEnded => SendAddItemList(ItemTable.Items.ToItemListAtEvolution(), onEnded));
		tasks.AddTask(onEnded => SendSetCostumeLevelMaxAll(onEnded));
		tasks.Start();
	}

	public static void SendDevCmd(string str, Action onCompleted = null) {
		// Splits on spaces: "set_costume_level 5 10" gives name "set_costume_level" and args "5",
		// "10". An empty string yields one empty token, which becomes the name with no arguments.
		var splits = new List<string>(str.Split(" "));
		var first = splits.ElementAtOrDefault(0);
		splits.RemoveAt(0);
		var args = splits.ToArray();
		SendDevCmd(onCompleted, first, args);
	}

	static void SendDevCmd(Action onCompleted, string name, params object[] args) {
		recv_dev_cmd_r += param => {
			onCompleted.Call();
		};
		// A null args array is sent as an empty array; otherwise each argument is sent as its
		// ToString text.
		send_dev_cmd(name, args != null ? args.Select(c => c.ToString()).ToArray() : new string[0]);
	}

	public static void ClearFunctionQueue(int rpc) {
		// Does nothing when no delegate is stored for rpc, so the lookup below never misses.
		if (!mFunctionsQueueTable.Any(c => c.Key == rpc)) {
			return;
		}
		mFunctionsQueueTable[rpc]();
	}
}
}
