using System;
using System.Collections.Generic;
using SydeRel;

namespace Common
{
	/// <summary>
	/// Startup waits, through CallOrAdd, until the checker UI root (the log checker, kept over every
	/// screen) has been loaded additively; LoadAdditiveCheckerUIRoot loads it once and releases the
	/// waiters.
	/// </summary>
	public static class BootChecker
	{
		/// <summary>
		/// チェッカーUIの読み込みが終わったかどうか
		/// </summary>
		private static bool mIsLoaded;

		/// <summary>
		/// 読み込み待ちのデリゲート
		/// </summary>
		private static readonly List<Action> mWaitList = new List<Action>();

		/// <summary>
		/// 初期化
		/// </summary>
		public static void Init()
		{
			mIsLoaded = false;
			mWaitList.Clear();
		}

		/// <summary>
		/// チェッカーUIを追加読み込みする。読み込み済みならそのまま完了にする。
		/// </summary>
		public static void LoadAdditiveCheckerUIRoot()
		{
			if (Test.LogCheckerUIRoot.Instance != null)
			{
				Loaded();
				return;
			}
			LevelLoader.LoadAdditiveLogCheckerUI(Loaded);
		}

		/// <summary>
		/// 読み込み済みならすぐ呼び、まだなら読み込み後に呼ぶ
		/// </summary>
		public static void CallOrAdd(Action onCompleted)
		{
			if (mIsLoaded)
			{
				onCompleted.Call();
				return;
			}
			if (onCompleted != null)
			{
				mWaitList.Add(onCompleted);
			}
		}

		private static void Loaded()
		{
			mIsLoaded = true;
			var waitList = mWaitList.ToArray();
			mWaitList.Clear();
			foreach (var action in waitList)
			{
				action.Call();
			}
		}
	}
}
