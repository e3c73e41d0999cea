/*
 * Marks a tempo and time-signature change at its own step position. Each setter writes the shared
 * MusicRhythm and then raises UpdateEvent with a matching id. A MusicSequenceManager uses that
 * event to recompute the absolute times of sequences anchored on this one. Its rhythm and position
 * objects are handed out live, so anchored sequences read current values whenever they are
 * recomputed.
 */
namespace MusicSequenceLib
{
    public class MusicRhythmSequence : MusicSequenceBase
    {
        protected MusicRhythm _rhythm;
        public float BPM { get { return _rhythm.BPM; } }
        public int TimeSignature_Beat { get { return _rhythm.TimeSignature.Beat; } }
        public int TimeSignature_Note { get { return _rhythm.TimeSignature.Note; } }


        public MusicRhythmSequence()
        {
            _name = "RhythmSequence";
            _rhythm = new MusicRhythm();
            _rhythm.BPM = 120;
            _rhythm.TimeSignature.Beat = 4;
            _rhythm.TimeSignature.Note = 4;
            UpdateName();
        }


        //ユーザー向け
        public void SetBpm(float bpm)
        {
            _rhythm.BPM = bpm;
            UpdateName();
            //シークエンスを更新する
            UpdateSequenceEvent(eUpdateSequenceEventId.UPDATE_BPM, this);
        }
        public void SetTimeSignature(int beat, int note)
        {
            _rhythm.TimeSignature.Beat = beat;
            _rhythm.TimeSignature.Note = note;
            UpdateName();
            //シークエンスを更新する
            UpdateSequenceEvent(eUpdateSequenceEventId.UPDATE_TIMESIGNATURE, this);
        }
        public void SetRhythm(float bpm, int timeSignatureBeat, int timeSignatureNote)
        {
            _rhythm.BPM = bpm;
            _rhythm.TimeSignature.Beat = timeSignatureBeat;
            _rhythm.TimeSignature.Note = timeSignatureNote;
            UpdateName();
            //シークエンスを更新する
            UpdateSequenceEvent(eUpdateSequenceEventId.UPDATE_BPM_TIMESIGNATURE, this);
        }
        public void SetRhythmCopy(MusicRhythmSequence seq)
        {
            // Differences are measured before copying so that the event id can be chosen. When the
            // BPM and both signature parts already match, nothing is raised. The BPM is compared
            // as an exact float.
            bool chShtBpm = (_rhythm.BPM != seq._rhythm.BPM);
            bool chTimeSig = (_rhythm.TimeSignature.Beat != seq._rhythm.TimeSignature.Beat || _rhythm.TimeSignature.Note != seq._rhythm.TimeSignature.Note);

            _rhythm.BPM = seq._rhythm.BPM;
            _rhythm.TimeSignature.Beat = seq._rhythm.TimeSignature.Beat;
            _rhythm.TimeSignature.Note = seq._rhythm.TimeSignature.Note;
            UpdateName();
            //シークエンスを更新する
            if (chShtBpm && chTimeSig) {
                UpdateSequenceEvent(eUpdateSequenceEventId.UPDATE_BPM_TIMESIGNATURE, this);
            }
            else if (chShtBpm) {
                UpdateSequenceEvent(eUpdateSequenceEventId.UPDATE_BPM, this);
            }
            else if (chTimeSig) {
                UpdateSequenceEvent(eUpdateSequenceEventId.UPDATE_BPM_TIMESIGNATURE, this);
            }
        }



        //システム向け
        internal MusicRhythm GetRhythmData()
        {
            // Returns the live instance, not a copy. The manager passes it to other sequences'
            // UpdatePositionInfo, and they keep the reference.
            return _rhythm;
        }
        internal MusicPosition GetPositionData()
        {
            return _position;
        }



        //自前の関数宣言
        private void UpdateName()
        {
        }
    }
}
