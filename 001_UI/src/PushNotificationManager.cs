using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Local push notifications: each one is kept with the time it is due, by id, until it is
/// cancelled or its time has come (the device then shows it; here it is written to the log).
/// </summary>
public static class PushNotificationManager
{
	/// <summary>
	/// 予約中の通知（id → 通知時刻と文言）
	/// </summary>
	private static readonly Dictionary<int, KeyValuePair<DateTime, string>> mScheduled = new Dictionary<int, KeyValuePair<DateTime, string>>();

	/// <summary>
	/// 初期化
	/// </summary>
	public static void Init()
	{
		mScheduled.Clear();
	}

	/// <summary>
	/// 時刻になった通知を出して予約から外す
	/// </summary>
	public static void Update()
	{
		if (mScheduled.Count <= 0)
		{
			return;
		}
		var now = DateTime.UtcNow;
		var dueIds = new List<int>();
		foreach (var pair in mScheduled)
		{
			if (pair.Value.Key <= now)
			{
				dueIds.Add(pair.Key);
			}
		}
		foreach (var id in dueIds)
		{
			Debug.Log("PushNotification: " + mScheduled[id].Value);
			mScheduled.Remove(id);
		}
	}

	/// <summary>
	/// seconds 秒後の通知を予約する。同じ id の予約は置き換える。
	/// </summary>
	public static void Regist(int id, int seconds, string message)
	{
		mScheduled[id] = new KeyValuePair<DateTime, string>(DateTime.UtcNow.AddSeconds(seconds), message);
	}

	/// <summary>
	/// 予約を取り消す
	/// </summary>
	public static void Release(int id)
	{
		mScheduled.Remove(id);
	}
}
