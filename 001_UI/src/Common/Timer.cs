using System;
using UnityEngine;

namespace Common
{
	/// <summary>
	/// Counts up frame time towards Duration while its owner calls Update, and raises mEnded once
	/// when it gets there (or when End is called). A new timer is running from zero.
	/// </summary>
	public sealed class Timer
	{
		/// <summary>
		/// 経過時間（秒）
		/// </summary>
		private float mElapsed;

		/// <summary>
		/// 終了したかどうか
		/// </summary>
		private bool mIsEnd;

		/// <summary>
		/// 終了時のイベント
		/// </summary>
		public event Action mEnded;

		/// <summary>
		/// 終了までの時間（秒）
		/// </summary>
		public float Duration { get; set; }

		/// <summary>
		/// 終了したかどうか
		/// </summary>
		public bool IsEnd
		{
			get { return mIsEnd; }
		}

		/// <summary>
		/// 進み具合（0～1）。Duration が 0 以下なら 1。
		/// </summary>
		public float Amount
		{
			get
			{
				if (Duration <= 0.0f)
				{
					return 1.0f;
				}
				return Mathf.Clamp01(mElapsed / Duration);
			}
		}

		private Timer()
		{
		}

		/// <summary>
		/// 生成
		/// </summary>
		public static Timer Create()
		{
			return new Timer();
		}

		/// <summary>
		/// 最初から数え直す
		/// </summary>
		public void Init()
		{
			mElapsed = 0.0f;
			mIsEnd = false;
		}

		/// <summary>
		/// 1フレーム分進める
		/// </summary>
		public void Update()
		{
			if (mIsEnd)
			{
				return;
			}
			mElapsed += Time.deltaTime;
			if (mElapsed >= Duration)
			{
				End();
			}
		}

		/// <summary>
		/// すぐに終了させる。終了していなければ mEnded を呼ぶ。
		/// </summary>
		public void End()
		{
			if (mIsEnd)
			{
				return;
			}
			mElapsed = Duration;
			mIsEnd = true;
			if (mEnded != null)
			{
				mEnded();
			}
		}
	}
}
