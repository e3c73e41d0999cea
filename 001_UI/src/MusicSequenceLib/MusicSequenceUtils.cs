/*
 * Converts between step time, where 480 steps make a quarter note, and milliseconds or note
 * values.
 */
namespace MusicSequenceLib
{
    public static class MusicSequenceUtils
    {
        /// <summary>
        /// ステップタイムを絶対時刻に変換する
        /// </summary>
        /// <param name="stepTime"></param>
        /// <param name="bpm"></param>
        /// <returns></returns>
        public static long StepTimeToTime(int stepTime, float bpm)
        {
            // Steps are first converted to milliseconds at 60 BPM, then scaled by 60 / bpm and
            // truncated. For example, 480 steps at 120 BPM gives 1000 × 60 / 120 = 500 ms.
            float mSec = stepTime * 1000.0f / 480.0f;
            return (long)(60 * mSec / bpm);
        }

        /// <summary>
        /// 楽譜の音符を変換する
        /// </summary>
        /// <param name="note"></param>
        /// <returns></returns>
        public static int NoteToStepTime(int note)
        {
            //480が四分、それ以下は約分された値である。
            switch (note) {
            // Note values 1, 2, 4, 8, 16 and 32 map to 1920, 960, 480, 240, 120 and 60 steps; any
            // other value yields -1.
            case 1:
                return 480 * 4;
            case 2:
                return 480 * 2;
            case 4:
                return 480;
            case 8:
                return 480 / 2;
            case 16:
                return 480 / 4;
            case 32:
                return 480 / 8;
            default:
                return -1;
            }
        }
    }


}
