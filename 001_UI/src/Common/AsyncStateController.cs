using System;
using System.Collections.Generic;
using SydeRel;

namespace Common
{
	/// <summary>
	/// Guards one asynchronous job (a request, a load) so that it runs once: the first Start begins
	/// it, later Starts only queue their callback, and Complete runs every queued callback. Once
	/// complete, Start calls its callback at once, unless the controller was made to reset itself
	/// on completion, in which case the next Start begins the job again.
	/// </summary>
	public sealed class AsyncStateController
	{
		/// <summary>
		/// 状態
		/// </summary>
		private AsyncState mState = AsyncState.IDLE;

		/// <summary>
		/// 完了時に呼ぶデリゲート
		/// </summary>
		private readonly List<Action> mCompleted = new List<Action>();

		/// <summary>
		/// 完了時に未通信へ戻すかどうか
		/// </summary>
		private readonly bool mIsInitOnComplete;

		public AsyncStateController()
			: this(false)
		{
		}

		/// <param name="isInitOnComplete">true: each completion returns the state to IDLE, so the job can be started again.</param>
		public AsyncStateController(bool isInitOnComplete)
		{
			mIsInitOnComplete = isInitOnComplete;
		}

		/// <summary>
		/// 完了したかどうか
		/// </summary>
		public bool IsComplete
		{
			get { return mState == AsyncState.COMPLETE; }
		}

		/// <summary>
		/// 開始する。処理を始めるべき時だけ true を返す。
		/// </summary>
		/// <param name="onCompleted">完了時に呼ぶデリゲート</param>
		/// <returns>true when the caller must run the job now; false when it is running or done.</returns>
		public bool Start(Action onCompleted = null)
		{
			switch (mState)
			{
			case AsyncState.COMPLETE:
				onCompleted.Call();
				return false;
			case AsyncState.PROCESS:
				if (onCompleted != null)
				{
					mCompleted.Add(onCompleted);
				}
				return false;
			default:
				mState = AsyncState.PROCESS;
				if (onCompleted != null)
				{
					mCompleted.Add(onCompleted);
				}
				return true;
			}
		}

		/// <summary>
		/// 完了にして、待っているデリゲートを登録順に呼ぶ。
		/// </summary>
		public void Complete()
		{
			mState = mIsInitOnComplete ? AsyncState.IDLE : AsyncState.COMPLETE;
			var completed = mCompleted.ToArray();
			mCompleted.Clear();
			foreach (var action in completed)
			{
				action.Call();
			}
		}

		/// <summary>
		/// 未通信に戻し、待っているデリゲートも捨てる。
		/// </summary>
		public void Init()
		{
			mState = AsyncState.IDLE;
			mCompleted.Clear();
		}

		/// <summary>
		/// 状態だけを未通信に戻す。待っているデリゲートは残る。
		/// </summary>
		public void InitState()
		{
			mState = AsyncState.IDLE;
		}
	}
}
