/*
 * Hands data and callbacks from a caller to the additively loaded UserInfoUI scene. Load stores
 * them in static fields, then starts the scene. The scene's root collects the data once through
 * CutData and reports events back through the other methods. There is one slot per value, so a
 * second Load overwrites the first caller's data and callbacks.
 */
using System;
using SydeRel;
using UnityEngine;

namespace UI.SubMenu
{
	public static class UserInfoUILoader
	{
		private static UserInfoUIData mData;
		private static Action<FRIEND_STATUS> mChangeFriendStatus;
		private static Action mUnloaded;
		private static Action mCostumeDetailLoaded;
		private static Action mCostumeDetailUnLoaded;
		/*
			関数
		*/

		public static void Load(UserInfoUIData data, Action<FRIEND_STATUS> onChangeFriendStatus = null, Action onLoaded = null, Action onUnloaded = null, Action costumeDetailOnLoaded = null, Action costumeDetailOnUnLoaded = null)
		{
			mData = data;
			mChangeFriendStatus = onChangeFriendStatus;
			mUnloaded = onUnloaded;
			mCostumeDetailLoaded = costumeDetailOnLoaded;
			mCostumeDetailUnLoaded = costumeDetailOnUnLoaded;
			Common.LevelLoader.TransitAdditive("UserInfoUI", onLoaded);
		}

		/// <summary>
		/// Clears the slot, so a scene started without a new Load gets null and UserInfoUIRoot
		/// falls back to its serialized data.
		/// </summary>
		public static UserInfoUIData CutData()
		{
			var ui = mData;
			mData = null;
			return ui;
		}

		public static void Unload()
		{
			mUnloaded.Call();
		}

		public static void CostumeDetailLoaded()
		{
			mCostumeDetailLoaded.Call();
		}

		public static void CostumeDetailUnLoaded()
		{
			mCostumeDetailUnLoaded.Call();
		}

		public static void ChangeFriendStatus(FRIEND_STATUS status)
		{
			mChangeFriendStatus.Call(status);
		}
	}
}
