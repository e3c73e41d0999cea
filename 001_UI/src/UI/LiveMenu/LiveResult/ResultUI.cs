using Common;
using Common.UI;
using NGUILibrary;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UI.LiveMenu.LiveResult
{
	/// <summary>
	/// ライブリザルト画面_リザルトUI
	/// </summary>
	public sealed class ResultUI
	{
		/// <summary>
		/// ゲージの長さ
		/// </summary>
		private const float GAUGE_LENGTH = 512.0f;

		/// <summary>
		/// ゲージ調整用値
		/// </summary>
		private const float GAUGE_ADJUST_VAL = 3.0f;

		/// <summary>
		/// ゲームオブジェクト
		/// </summary>
		private readonly GameObject mGameObject = null;

		/// <summary>
		/// ベースUI
		/// </summary>
		private readonly WidgetUI mBaseUI = null;

		/// <summary>
		/// スコアゲージUI
		/// </summary>
		private readonly SpriteUI mScoreGaugeUI = null;

		/// <summary>
		/// 獲得スコアラベルUI
		/// </summary>
		private readonly LabelUI mScoreLabelUI = null;

		/// <summary>
		/// ハイスコアラベルUI
		/// </summary>
		private readonly LabelUI mHighScoreLabelUI = null;

		/// <summary>
		/// 最大コンボラベルUI
		/// </summary>
		private readonly LabelUI mMaxComboLabelUI = null;

		/// <summary>
		/// 報酬アイコンUI
		/// </summary>
		private readonly ComplexIconUI mRewardIconUI = null;

		/// <summary>
		/// NEWRECORD表示UI
		/// </summary>
		private readonly NullableWidgetUI mNewRecordUI = null;

		/// <summary>
		/// 次の報酬獲得に必要な★の数
		/// </summary>
		private readonly LabelUI mNextNeedStarCountLabelUI = null;

		/// <summary>
		/// スコアゲージツイーンバリュー
		/// </summary>
		private readonly TweenValue mScoreGaugeTweenValue = null;

		/// <summary>
		/// ゲージ仕切り位置
		/// </summary>
		private readonly GameObject[] mBorderArray = null;

		/// <summary>
		/// 判定結果UIのテーブル
		/// </summary>
		private readonly Dictionary<JUDGE_TYPE, JudgeUI> mJudgeUITable =
		new Dictionary<JUDGE_TYPE, JudgeUI>();

		/// <summary>
		/// 詳細を開く処理が行えるか
		/// </summary>
		private bool mIsRewardPress = false;

		/// <summary>
		/// ゲージが増えた時に呼ばれる
		/// </summary>
		public Action<float> mUpdatedScoreGaugeFillAmount { private get; set; }

		/// <summary>
		/// ゲージの増え終わり時に呼ばれる
		/// </summary>
		public Action mFinishedScoreGaugeFillAmount { private get; set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="gameObject">ゲームオブジェクト</param>
		/// <param name="name">ゲームオブジェクト名</param>
		public ResultUI(GameObject gameObject, string name)
		{
			// The gauge, the "NextBase" reward area and the judgement rows are all found by child
			// path under this root.
			mGameObject = gameObject.FindGameObjectWithLog(name);
			var gaugeGameObject = mGameObject.FindGameObjectWithLog("GaugeBase/Gauge");
			var nextGameObject = mGameObject.FindGameObjectWithLog("NextBase");

			mScoreGaugeTweenValue = gaugeGameObject.SafeGetComponent<TweenValue>();

			mBaseUI = new WidgetUI(mGameObject);
			mScoreGaugeUI = new SpriteUI(gaugeGameObject);
			mScoreLabelUI = new LabelUI(mGameObject, "ScoreBase/Value");
			mHighScoreLabelUI = new LabelUI(mGameObject, "HighScoreBase/Value");
			mMaxComboLabelUI = new LabelUI(mGameObject, "MaxComboBase/Value");
			mRewardIconUI = new ComplexIconUI(nextGameObject);
			mNextNeedStarCountLabelUI = new LabelUI(nextGameObject, "StarCount");
			mNewRecordUI = new NullableWidgetUI(mGameObject, "NewRecord");

			mNewRecordUI.SetActive(false);

			var gaugeBaseGO = mGameObject.FindGameObjectWithLog("GaugeBase");
			// The order is C, B, A, S, and indexes into rateArray and GetStarIconPosition follow
			// it.
			mBorderArray = new GameObject[]
			{
				gaugeBaseGO.FindGameObjectWithLog("Border_C"),
				gaugeBaseGO.FindGameObjectWithLog("Border_B"),
				gaugeBaseGO.FindGameObjectWithLog("Border_A"),
				gaugeBaseGO.FindGameObjectWithLog("Border_S"),
			};

			// 判定表示の生成
			LordaNia.JudgeTypeUtils.List.ForEach(c =>
			{
				var judgeUI = new JudgeUI(mGameObject, c);
				mJudgeUITable.Add(c, judgeUI);
			});

			// ゲージが増えた時に呼ばれるコールバック関数
			mScoreGaugeTweenValue.mUpdated += value =>
			{
				mScoreGaugeUI.SetFillAmount(value);
				// External listeners receive every tweened fill value, so they can sync effects to
				// the growing gauge.
				mUpdatedScoreGaugeFillAmount.Call(value);
			};

			// ゲージの増え終わりに呼ばれるコールバック関数
			mScoreGaugeTweenValue.mFinished += () =>
			{
				mFinishedScoreGaugeFillAmount.Call();
			};

			// 報酬の表示を行わない
			ShowOffReward();
		}

		/// <summary>
		/// 活性状態にする
		/// </summary>
		/// <param name="isActive">活性状態かどうか</param>
		public void SetActive(bool isActive)
		{
			mGameObject.SetActive(isActive);
		}

		/// <summary>
		/// 座標X設定
		/// </summary>
		/// <param name="x">X位置</param>
		public void SetLocalPositionX(float x)
		{
			mGameObject.SetLocalPositionX(x);
		}

		/// <summary>
		/// アルファ値の設定
		/// </summary>
		/// <param name="alpha">アルファ値</param>
		public void SetAlpha(float alpha)
		{
			mBaseUI.SetAlpha(alpha);
		}

		/// <summary>
		/// ゲージ区切り位置の設定
		/// </summary>
		/// <param name="rateArray">位置の割合配列</param>
		public void SetResultBorderPosition(float[] rateArray)
		{
			int i = 0;
			// The array must not hold more than four rates, or mBorderArray is overrun.
			foreach (var rate in rateArray)
			{
				// A rate from 0 to 1 maps onto the 512-unit gauge; for example 0.5 gives 256, then
				// 3 is added, giving 259.
				var posX = GAUGE_LENGTH * rate;

				// NaN対策
				if (float.IsNaN(posX))
				{
					posX = 0.0f;
				}

				mBorderArray[i].SetLocalPositionX(posX + GAUGE_ADJUST_VAL);
				i++;
			}
		}

		/// <summary>
		/// ゲージの仕切り位置からスター位置を取得
		/// </summary>
		/// <param name="index">仕切りのインデックス</param>
		/// <returns>スター位置</returns>
		public Vector3 GetStarIconPosition(int index)
		{
			// An index out of range gives Vector3.zero, so C, B, A and S all get star positions.
			if (index < 0 || index >= mBorderArray.Length)
			{
				return Vector3.zero;
			}
			return mBorderArray[index].GetLocalPosition() + (Vector3.up * 2.0f);
		}

		/// <summary>
		/// スコアゲージの設定
		/// </summary>
		/// <param name="fillAmount">割合</param>
		public void SetScoreGauge(float fillAmount)
		{
			mScoreGaugeUI.SetFillAmount(fillAmount);
		}

		/// <summary>
		/// スコアの設定
		/// </summary>
		/// <param name="score">スコア</param>
		public void SetScore(int score)
		{
			mScoreLabelUI.SetText(score);
		}

		/// <summary>
		/// ハイスコアの設定
		/// </summary>
		/// <param name="highScore">ハイスコア</param>
		public void SetHighScore(int highScore)
		{
			mHighScoreLabelUI.SetText(highScore);
		}

		/// <summary>
		/// 最大コンボの設定
		/// </summary>
		/// <param name="maxCombo">最大コンボ</param>
		public void SetMaxCombo(int maxCombo)
		{
			mMaxComboLabelUI.SetText(maxCombo);
		}

		/// <summary>
		/// 判定結果の設定
		/// </summary>
		/// <param name="greatCount">GREATの数</param>
		/// <param name="greatRate">GREATの比率</param>
		/// <param name="coolCount">COOLの数</param>
		/// <param name="coolRate">COOLの比率</param>
		/// <param name="goodCount">GOODの数</param>
		/// <param name="goodRate">GOODの比率</param>
		/// <param name="missCount">MISSの数</param>
		/// <param name="missRate">MISSの比率</param>
		public void SetJudgeResult(
		int greatCount, int greatRate,
		int coolCount, int coolRate,
		int goodCount, int goodRate,
		int missCount, int missRate)
		{
			// The table holds one entry for each type in JudgeTypeUtils.List, and these four keys
			// must be among them.
			mJudgeUITable[JUDGE_TYPE.GREAT].SetDisp(greatCount, greatRate);
			mJudgeUITable[JUDGE_TYPE.COOL].SetDisp(coolCount, coolRate);
			mJudgeUITable[JUDGE_TYPE.GOOD].SetDisp(goodCount, goodRate);
			mJudgeUITable[JUDGE_TYPE.MISS].SetDisp(missCount, missRate);
		}

		/// <summary>
		/// 次回報酬表示の設定
		/// </summary>
		/// <param name="itemType">アイテムタイプ</param>
		/// <param name="itemId">アイテムID</param>
		/// <param name="itemCount">アイテム数</param>
		public void SetNextReward(ITEM_TYPE itemType, int itemId, int itemCount)
		{
			mRewardIconUI.SetupIcon(itemType, itemId, itemCount);
			// Long-press is checked against the flag when pressed, so SetNextRewardPress can
			// enable it later without setting the icon up again.
			mRewardIconUI.mCanLongPress = () =>
			{
				return mIsRewardPress;
			};

			mRewardIconUI.mLongPressed = () =>
			{
				IdolUtils.OpenDetailDialog(itemType, itemId);
			};
		}

		/// <summary>
		/// 次回報酬表示の詳細開く処理を行えるかどうか
		/// </summary>
		/// <param name="enable">行えるかどうか</param>
		public void SetNextRewardPress(bool enable)
		{
			mIsRewardPress = enable;
		}

		/// <summary>
		/// 報酬の表示をしない
		/// </summary>
		public void ShowOffReward()
		{
			mRewardIconUI.SetCardActive(false);
		}

		/// <summary>
		/// 次回★数の設定
		/// </summary>
		/// <param name="needStarCount">獲得に必要な★の数</param>
		public void SetNextNeedStarCount(int needStarCount)
		{
			mNextNeedStarCountLabelUI.SetText(needStarCount);
		}

		/// <summary>
		/// スコアゲージの増える演出処理
		/// </summary>
		/// <param name="current">現在値</param>
		/// <param name="max">最大値</param>
		public void PlayScoreGauge(int current, int max)
		{
			// 現在値を最大値以下になるように丸める
			current = Mathf.Clamp(current, 0, max);

			mScoreGaugeTweenValue.from = 0.0f;
			mScoreGaugeTweenValue.to = (float)current / (float)max;
			mScoreGaugeTweenValue.duration = 0.5f;
			mScoreGaugeTweenValue.Replay();
		}

		/// <summary>
		/// ボーナススコアゲージの伸ばす演出
		/// </summary>
		/// <param name="current">現在値</param>
		/// <param name="max">最大値</param>
		public void PlayBornusScoreGauge(int current, int max)
		{
			// 現在値を最大値以下になるように丸める
			current = Mathf.Clamp(current, 0, max);

			// The bonus tween starts from the gauge's current tweened value, so it continues on
			// from PlayScoreGauge instead of restarting at 0.
			mScoreGaugeTweenValue.from = mScoreGaugeTweenValue.value;
			mScoreGaugeTweenValue.to = (float)current / (float)max;
			mScoreGaugeTweenValue.duration = 0.5f;
			mScoreGaugeTweenValue.Replay();
		}

		/// <summary>
		/// NEWRECOR表示を出す
		/// </summary>
		/// <param name="isActive">活性状態にするかどうか</param>
		public void SetNewRecordActive(bool isActive)
		{
			mNewRecordUI.SetActive(isActive);
		}
	}
}
