/*
 * Holds a score position as a step time plus the absolute time in milliseconds derived from it.
 * Set changes only the step, so the absolute time stays stale until UpdateLocation runs.
 */
namespace MusicSequenceLib
{
    public class MusicPosition
    {
        /// <summary>
        /// 楽譜上の位置[STEP TIME]
        /// </summary>
        protected int _stepTime;
        public int StepTime {
            get { return _stepTime; }
            private set { _stepTime = value; }
        }

        /// <summary>
        /// 絶対時間
        /// </summary>
        protected long _absoluteTime;
        public long AbsoluteTime {
            get { return _absoluteTime; }
            private set { _absoluteTime = value; }
        }



        public MusicPosition()
        {
            _stepTime = 0;
            _absoluteTime = 0;
        }

        public void Set(int stepTime)
        {
            _stepTime = stepTime;
        }
        public void UpdateLocation(MusicPosition rhythmLocation, MusicRhythm rhythm)
        {
            // The absolute time is the anchor's time plus the step distance at the rhythm's BPM.
            // For example, an anchor at step 960 and 1000 ms, with 120 BPM and an own step of
            // 1440, gives 1000 + 500 = 1500 ms. A null anchor counts as step 0 at 0 ms, but rhythm
            // itself must be non-null.
            int rhythmST = rhythmLocation == null ? 0 :rhythmLocation.StepTime;
            int subST = _stepTime - rhythmST;

            _absoluteTime = rhythmLocation == null ? 0 : rhythmLocation.AbsoluteTime;
            _absoluteTime += MusicSequenceUtils.StepTimeToTime(subST, rhythm.BPM);
        }
    }
}
