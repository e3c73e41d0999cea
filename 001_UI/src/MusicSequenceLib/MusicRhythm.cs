/*
 * Pairs a tempo with a time signature so that step distances can be turned into milliseconds. A
 * new instance is 120 BPM in 4/4, and Set overwrites all three values, using 4/4 when the
 * signature is omitted.
 */
namespace MusicSequenceLib
{
    public class MusicRhythm
    {
        protected MusicTimeSignature _timeSignature = null;
        public MusicTimeSignature TimeSignature {
            get { return _timeSignature; }
            set { _timeSignature = value; }
        }

        protected float _bpm = 0;
        public float BPM {
            get { return _bpm; }
            set { _bpm = value; }
        }



        public MusicRhythm()
        {
            _timeSignature = new MusicTimeSignature();
            _bpm = 120.0f;
        }

        public void Set(float bpm, int beat = 4, int note = 4)
        {
            _bpm = bpm;
            _timeSignature.Beat = beat;
            _timeSignature.Note = note;
        }

    }
}
