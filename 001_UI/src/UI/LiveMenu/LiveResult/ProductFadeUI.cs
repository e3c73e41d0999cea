/*
 * Fades a sprite's alpha in to 0.5 and back out to 0 over 0.3 seconds each way, using a TweenValue
 * whose every update is routed to SetAlpha. StartFade must come before EndFade: mIsAwake records
 * that a fade-in was started, and while it is false EndFade does nothing, not even calling
 * onEnded.
 */
using NGUILibrary;
using SydeRel;
using System;
using UnityEngine;

namespace UI.LiveMenu.LiveResult
{
	/// <summary>
	/// ライブリザルト画面_演出フェードUI
	/// </summary>
	public sealed class ProductFadeUI
	{
		/// <summary>
		/// フェードスプライト
		/// </summary>
		private readonly UISprite mFade = null;

		/// <summary>
		/// 値変更ツイーン
		/// </summary>
		private readonly TweenValue mTweenValue = null;

		/// <summary>
		/// 起動しているか
		/// </summary>
		private bool mIsAwake = false;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="gameObject">ゲームオブジェクト</param>
		/// <param name="name">ゲームオブジェクト名</param>
		public ProductFadeUI(GameObject gameObject, string name)
		{
			var fadeGo = gameObject.FindGameObjectWithLog(name);
			mFade = fadeGo.GetComponent<UISprite>();
			mTweenValue = fadeGo.SafeGetComponent<TweenValue>();
			mTweenValue.mUpdated = SetAlpha;
			mIsAwake = false;
		}

		/// <summary>
		/// フェード開始
		/// </summary>
		/// <param name="onEnded">終了時に呼ばれるデリゲート</param>
		public void StartFade(Action onEnded)
		{
			mTweenValue.mFinished = null;
			mFade.gameObject.SetActive(true);

			mTweenValue.from = 0.0f;
			mTweenValue.to = 0.5f;
			mTweenValue.duration = 0.3f;
			mTweenValue.mFinished = onEnded;
			mTweenValue.Replay();
			// Applies the start alpha at once rather than waiting for the first tween update;
			// EndFade does the same with 0.5.
			SetAlpha(0.0f);
			mIsAwake = true;
		}

		/// <summary>
		/// フェード終了
		/// </summary>
		/// <param name="onEnded">終了時に呼ばれるデリゲート</param>
		public void EndFade(Action onEnded = null)
		{
			// フェード起動中ではない場合フェード終了処理を行わない
			if (mIsAwake == false)
			{
				return;
			}

			mTweenValue.mFinished = null;

			mTweenValue.from = 0.5f;
			mTweenValue.to = 0.0f;
			mTweenValue.duration = 0.3f;
			mTweenValue.mFinished = onEnded;
			mTweenValue.Replay();
			SetAlpha(0.5f);
			mIsAwake = false;
		}

		/// <summary>
		/// アルファ値の設定
		/// </summary>
		/// <param name="val">アルファ値</param>
		private void SetAlpha(float val)
		{
			// Color is a struct, so a copy is edited and written back; assigning mFade.color.a
			// directly would not compile.
			var color = mFade.color;
			color.a = val;
			mFade.color = color;
		}
	}
}
