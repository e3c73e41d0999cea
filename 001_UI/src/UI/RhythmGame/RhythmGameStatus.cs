/*
 * Keeps one shared, static set of rhythm game counters: judgement tallies, score with rank
 * thresholds, life and combo. Each part is a nested class reached through a static property, so
 * every caller reads and writes the same instances. The static Reset clears all four parts at
 * once. Score, life and combo raise Action events from their setters so that views can refresh.
 */
using System;
using UnityEngine;
using SydeRel;

namespace UI.RhythmGame
{
	public static class RhythmGameStatus
	{
		/// <summary>
		/// Four tallies, indexed 0 to 3 as Great, Cool, Good and Miss. The indexer and the
		/// JUDGE_TYPE methods read the same array, so an index outside 0 to 3 throws
		/// IndexOutOfRangeException.
		/// </summary>
		public class JudgeCounter
		{
			private int[] mCount = new int[4];

			public int this[int index] { get { return this.mCount[index]; } set { this.mCount[index] = value; } }

			public int Great { get { return this.mCount[0]; } set { this.mCount[0] = value; } }
			public int Cool { get { return this.mCount[1]; } set { this.mCount[1] = value; } }
			public int Good { get { return this.mCount[2]; } set { this.mCount[2] = value; } }
			public int Miss { get { return this.mCount[3]; } set { this.mCount[3] = value; } }

			public int TotalCount { get { int totalCount = 0; for(int i = 0 ; i < this.mCount.Length ; ++i) totalCount += this.mCount[i]; return totalCount; } }

			public int GetCount(JUDGE_TYPE type) { return this.mCount[(int)type]; }
			public void SetCount(JUDGE_TYPE type, int num) { this.mCount[(int)type] = num; }
			public void AddCount(JUDGE_TYPE type, int num) { this.mCount[(int)type] += num; }

			public float AmountGreat { get { return AmountCalc(this.Great, this.TotalCount); } }
			public float AmountCool { get { return AmountCalc(this.Cool, this.TotalCount); } }
			public float AmountGood { get { return AmountCalc(this.Good, this.TotalCount); } }
			public float AmountMiss { get { return AmountCalc(this.Miss, this.TotalCount); } }
			/// <summary>
			/// Gives the share of one tally in the total, from 0 to 1. A zero total yields 0
			/// instead of a division by zero. Example: Great 3 out of 4 judged gives 0.75.
			/// </summary>
			private static float AmountCalc(int molecule, int denominator)
			{
				if(denominator == 0)
					return 0.0f;
				return (float)molecule / denominator;
			}

			public void Reset()
			{
				for(int i = 0 ; i < this.mCount.Length ; ++i)
					this.mCount[i] = 0;
			}
		}

		public class RhythmScore
		{
			public int ScoreS { get; set; }
			public int ScoreA { get; set; }
			public int ScoreB { get; set; }
			public int ScoreC { get; set; }
			public int ScoreLimit { get; set; }

			private int mCurrent;
			public int Current
			{
				get
				{
					return this.mCurrent;
				}
				set
				{
					this.mCurrent = value;
					if(null != this.mChangedCurrent)
						this.mChangedCurrent();
				}
			}
			public event Action mChangedCurrent;

			/// <summary>
			/// Progress toward the S threshold, clamped to 0..1 by InverseLerp. With ScoreS 1000, a
			/// score of 250 gives 0.25 and any score past 1000 gives 1. With ScoreS 0 it returns 0.
			/// </summary>
			public float Amount { get { return Mathf.InverseLerp(0, this.ScoreS, this.mCurrent); } }
			/// <summary>
			/// Places the A, B and C thresholds relative to S; each is 0 when ScoreS is 0.
			/// </summary>
			public float AmountA { get { return AmountCalc(this.ScoreA, this.ScoreS); } }
			public float AmountB { get { return AmountCalc(this.ScoreB, this.ScoreS); } }
			public float AmountC { get { return AmountCalc(this.ScoreC, this.ScoreS); } }
			private static float AmountCalc(float molecule, float denominator)
			{
				if(denominator == 0.0f)
					return 0.0f;
				return molecule / denominator;
			}
			/// <summary>
			/// Checks the thresholds from S downward and returns the first one reached, so it
			/// expects S ≥ A ≥ B ≥ C. Example: with ScoreA 800, a current score of 750 plus a bonus
			/// of 60 is 810, which gives A.
			/// </summary>
			public LIVE_CLEAR_RANK GetLiveClearRank(int comboBounusScore = 0)
			{
				int score = this.mCurrent + comboBounusScore;
				if(score >= this.ScoreS) return LIVE_CLEAR_RANK.S;
				else if(score >= this.ScoreA) return LIVE_CLEAR_RANK.A;
				else if(score >= this.ScoreB) return LIVE_CLEAR_RANK.B;
				else if(score >= this.ScoreC) return LIVE_CLEAR_RANK.C;
				return LIVE_CLEAR_RANK.D;
			}
			/// <summary>
			/// Uses the same cascade on the current score alone, with no bonus added.
			/// </summary>
			public WORK_RESULT_TYPE GetWorkClearRank()
			{
				if(this.mCurrent >= this.ScoreS) return WORK_RESULT_TYPE.S;
				else if(this.mCurrent >= this.ScoreA) return WORK_RESULT_TYPE.A;
				else if(this.mCurrent >= this.ScoreB) return WORK_RESULT_TYPE.B;
				else if(this.mCurrent >= this.ScoreC) return WORK_RESULT_TYPE.C;
				return WORK_RESULT_TYPE.D;
			}

			public int[] ScoreAddValues = new int[3];
			public int[] MissDamageValues = new int[3];

			/// <summary>
			/// Current is assigned first, so its listeners fire while the old thresholds are still
			/// set.
			/// </summary>
			public void Reset()
			{
				this.Current = 0;
				this.ScoreS = 0;
				this.ScoreA = 0;
				this.ScoreB = 0;
				this.ScoreC = 0;
				this.ScoreLimit = 0;
				for(int i = 0 ; i < this.ScoreAddValues.Length ; ++i)
					this.ScoreAddValues[i] = 0;
			}
		}

		public class RhythmLife
		{
			private int mCurrent;
			public int Current
			{
				get
				{
					return this.mCurrent;
				}
				set
				{
					// Clamps only from above. With Max 100, setting 120 stores 100, while negative
					// values pass through unchanged.
					this.mCurrent = Math.Min(value, this.mMax);
					if(null != this.mChangedCurrent)
						this.mChangedCurrent();
				}
			}
			public event Action mChangedCurrent;

			private int mMax;
			public int Max
			{
				get
				{
					return this.mMax;
				}
				set
				{
					this.mMax = value;
					// Lowering Max pulls Current down with it; with Max 50, a current of 80
					// becomes 50. Only mChangedMax fires here, not mChangedCurrent.
					this.mCurrent = Math.Min(this.mCurrent, this.mMax);
					if(null != this.mChangedMax)
						this.mChangedMax();
				}
			}
			public event Action mChangedMax;

			public float Amount { get { return Mathf.InverseLerp(0, this.mMax, this.mCurrent); } }

			/// <summary>
			/// Current is zeroed before Max, so it is clamped against the old Max.
			/// </summary>
			public void Reset()
			{
				this.Current = 0;
				this.Max = 0;
			}
		}

		public class RhythmCombo
		{
			private int mCurrent;
			public int Current
			{
				get
				{
					return this.mCurrent;
				}
				set
				{
					this.mCurrent = value;
					if(null != this.mChangedCurrent)
						this.mChangedCurrent();
					// Tracks the peak: after listeners see the new value, Max rises to it if it is
					// higher. Max never falls here; only Reset clears it.
					if(this.Current > this.Max)
						this.Max = this.Current;
				}
			}
			public event Action mChangedCurrent;

			private int mMax;
			public int Max
			{
				get
				{
					return this.mMax;
				}
				private set
				{
					this.mMax = value;
					if(null != this.mChangedMax)
						this.mChangedMax();
				}
			}
			public event Action mChangedMax;

			private int mOtherCount;
			public int OtherCount
			{
				get
				{
					return this.mOtherCount;
				}
				set
				{
					this.mOtherCount = value;
				}
			}
			private float mComboBonusAddPercent;
			public float ComboBonusAddPercent
			{
				get
				{
					return this.mComboBonusAddPercent;
				}
				set
				{
					this.mComboBonusAddPercent = value;
				}
			}

			public int RiseAmount { get; set; }

			/// <summary>
			/// Current combo times RiseAmount; a combo of 12 with RiseAmount 5 gives 60. Reset
			/// leaves RiseAmount unchanged.
			/// </summary>
			public int HeatNum { get { return this.Current * this.RiseAmount; } }

			public void Reset()
			{
				this.Current = 0;
				this.Max = 0;
				this.OtherCount = 0;
				this.ComboBonusAddPercent = 0.0f;
			}
		}



		private static JudgeCounter mCounter = new JudgeCounter();
		private static RhythmScore mScore = new RhythmScore();
		private static RhythmLife mLife = new RhythmLife();
		private static RhythmCombo mCombo = new RhythmCombo();
		private static int mSeqCountAmount = 0;
		public static JudgeCounter JudgeCount { get { return mCounter; } }
		public static RhythmScore Score { get { return mScore; } }
		public static RhythmLife Life { get { return mLife; } }
		public static RhythmCombo Combo { get { return mCombo; } }
		public static int SeqCountAmount { get { return mSeqCountAmount; } set { mSeqCountAmount = value; } }

		/// <summary>
		/// SeqCountAmount is not cleared here.
		/// </summary>
		public static void Reset()
		{
			mCounter.Reset();
			mScore.Reset();
			mLife.Reset();
			mCombo.Reset();
		}
		/// <summary>
		/// True when the judged count plus OtherCount equals the highest combo. Example: 100
		/// judged, OtherCount 0 and a peak combo of 100.
		/// </summary>
		public static bool IsFullCombo { get { return (RhythmGameStatus.JudgeCount.TotalCount + RhythmGameStatus.Combo.OtherCount == RhythmGameStatus.Combo.Max); } }
	}
}
