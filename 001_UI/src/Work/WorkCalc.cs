using UnityEngine;

namespace Work {
	/// <summary>
	/// お仕事管理の計算クラス.
	/// </summary>
	public static class WorkCalc
    {
        /// <summary>
        /// 表現力依存のスコア加算値を取得します.
        /// </summary>
        /// <returns>The addition value.</returns>
        /// <param name="expressive">表現力.</param>
        public static float BaseScoreAdditionValue(int expressive)
        {
            int v = LordaNia.GameIntegerSettingsTable.Find("Work_ExpressivePowerReference").Value;
            float pct = LordaNia.GameIntegerSettingsTable.Find("Work_ExpressivePowerPercent").ToPercentage();

            // Expressiveness below the reference value gives a negative result. With reference
            // 100, expressive 120 and a pct of 0.5, the result is (120 - 100) * 0.5 = 10.
            return (expressive - v) * pct;
        }

        /// <summary>
        /// ノーマルタップのスコア加算値を取得します.
        /// </summary>
        /// <returns>The score addition value.</returns>
        /// <param name="riseAmount">基礎加算値.</param>
        public static int NormalScoreAdditionValue(float riseAmount)
        {
            // Revision is a percentage, so 150 becomes 1.5. The int cast truncates toward zero:
            // 10.9 * 1.5 = 16.35 gives 16, and -16.35 gives -16.
            var rev = LordaNia.LiveTapRevisionTable.Find(TAP_TYPE.NORMAL).Revision / 100.0f;
            return ((int)(riseAmount * rev));
        }

        /// <summary>
        /// 合わせタップのスコア加算値を取得します.
        /// </summary>
        /// <returns>The addition value.</returns>
        /// <param name="riseAmount">基礎加算値.</param>
        public static int SameScoreAdditionValue(float riseAmount)
        {
            // Same percentage scaling and truncation as the normal tap, using the SAME tap row.
            var rev = LordaNia.LiveTapRevisionTable.Find(TAP_TYPE.SAME).Revision / 100.0f;
            return ((int)(riseAmount * rev));
        }

        /// <summary>
        /// 長押しタップのスコア加算値を取得します.
        /// </summary>
        /// <returns>The addition value.</returns>
        /// <param name="riseAmount">基礎加算値.</param>
        public static int HoldScoreAdditionValue(float riseAmount)
        {
            // Same percentage scaling and truncation as the normal tap, using the HOLD tap row.
            var rev = LordaNia.LiveTapRevisionTable.Find(TAP_TYPE.HOLD).Revision / 100.0f;
            return ((int)(riseAmount * rev));
        }
    }

} // Work
