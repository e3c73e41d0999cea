/*
 * Static formulas for a live performance: a score ceiling from appeal and expressive power, a
 * weighted note count built from per-tap-type revision percentages, the score and damage for each
 * tap, and a combo bonus. Callers chain them: ScoreLimit and TotalSequenceCount feed
 * ScoreAdditionValue, and BaseDamage feeds DamageValue. Each cast to int drops the fraction.
 */
using LordaNia;

namespace Live
{
	/// <summary>
	/// ライブ中のスコア・ダメージ計算
	/// </summary>
	public static class LiveCalcs
	{
		/// <summary>
		/// スコア上限
		/// </summary>
		public static int ScoreLimit(int appealPointTotal, int expPowerTotal, float musicLevelCorrection)
		{
			int expPowerReference = GameIntegerSettingsTable.Find("Live_ExpressivePowerReference").Value;
			float expPowerPercent = GameIntegerSettingsTable.Find("Live_ExpressivePowerPercent").ToPercentage();
			// Power exactly at the reference still adds one share (the +1), and power below it
			// makes the term negative. For example, appeal 10000, power 600 and reference 500 give
			// 10000 + 101 × percent, which is then scaled by musicLevelCorrection.
			return (int)((appealPointTotal + (expPowerTotal - expPowerReference + 1) * expPowerPercent) * musicLevelCorrection);
		}

		/// <summary>
		/// 補正込みの総シーケンス数
		/// </summary>
		public static int TotalSequenceCount(int normalNum, int sameNum, int holdNum)
		{
			float normalRevision = LiveTapRevisionTable.Find(TAP_TYPE.NORMAL).Revision / 100f;
			float sameRevision = LiveTapRevisionTable.Find(TAP_TYPE.SAME).Revision / 100f;
			float holdRevision = LiveTapRevisionTable.Find(TAP_TYPE.HOLD).Revision / 100f;
			// A revision of 100 counts a note once: 100 normal notes at 100 and 20 holds at 150
			// give 100 + 30 = 130.
			return (int)(normalNum * normalRevision + sameNum * sameRevision + holdNum * holdRevision);
		}

		/// <summary>
		/// 1タップごとのスコア加算値
		/// </summary>
		public static int ScoreAdditionValue(int scoreLimit, int totalSeqCount, TAP_TYPE type)
		{
			float revision = LiveTapRevisionTable.Find(type).Revision / 100f;
			// scoreLimit / totalSeqCount is an integer division done first, so totalSeqCount must
			// be nonzero. For example, 100000 / 130 = 769, and 769 × 1.5 = 1153.5, which is stored
			// as 1153.
			return (int)(scoreLimit / totalSeqCount * revision);
		}

		/// <summary>
		/// コンボボーナススコア
		/// </summary>
		public static int ComboBonusScore(int score, float comboRate, bool isFullCombo)
		{
			float fullComboBonusPercent = GameIntegerSettingsTable.Find("Live_FullComboBonusPercent").ToPercentage();
			float comboBonusPercent = GameIntegerSettingsTable.Find("Live_ComboBonusPercent").ToPercentage();
			float fullComboBonus = 0f;
			if (isFullCombo)
			{
				fullComboBonus = fullComboBonusPercent;
			}
			return (int)(score * (comboRate * comboBonusPercent + fullComboBonus));
		}

		/// <summary>
		/// 基本ダメージ
		/// </summary>
		public static float BaseDamage(int liveDamage, int totalSeqCount, float musicLevelDamageCorrection)
		{
			return (float)liveDamage / totalSeqCount * musicLevelDamageCorrection;
		}

		/// <summary>
		/// タップ種別ごとのダメージ値
		/// </summary>
		public static int DamageValue(float baseDamage, TAP_TYPE type)
		{
			float revision = LiveTapRevisionTable.Find(type).Revision / 100f;
			return (int)(baseDamage * revision);
		}
	}
}
