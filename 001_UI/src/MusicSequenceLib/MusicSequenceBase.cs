/*
 * Base for anything placed on the score: a name, a MusicPosition, and the rhythm anchor it was
 * last measured against. Changes are reported through the UpdateEvent delegate, which
 * MusicSequenceManager subscribes to. SetPosition changes only the step time; AbsoluteTime is not
 * recomputed until UpdatePositionInfo is called, which a subscribed manager does in its handler.
 */
using System;


namespace MusicSequenceLib
{
    public class MusicSequenceBase
    {
        protected string _name;
        public string Name {
            get { return _name; }
            set { _name = value; }
        }

        protected MusicPosition _position;
        public int StepTime {
            get { return _position.StepTime; }
        }
        public long AbsoluteTime {
            get { return _position.AbsoluteTime; }
        }

        /// <summary>
        /// These hold references to the anchoring rhythm's live objects and are set only through
        /// UpdatePositionInfo.
        /// </summary>
        private MusicRhythm _refRhythm;
        private MusicPosition _refRhythmPos;

        protected Action<eUpdateSequenceEventId, MusicSequenceBase> _updateEvent;
        public Action<eUpdateSequenceEventId, MusicSequenceBase> UpdateEvent {
            get { return _updateEvent; }
            set { _updateEvent = value; }
        }



        public MusicSequenceBase()
        {
            _name = string.Empty;
            _position = new MusicPosition();
            _refRhythm = null;
            _refRhythmPos = null;
            _updateEvent = null;
        }



        public void SetPosition(int stepTime)
        {
            _position.Set(stepTime);
            UpdateSequenceEvent(eUpdateSequenceEventId.UPDATE_POSITION, this);
        }
        private void SetPositionByMiliSec(long time)
        {
            if (_refRhythm == null) { return; }

            UpdateSequenceEvent(eUpdateSequenceEventId.UPDATE_POSITION, this);
        }

        public void UpdatePositionInfo(MusicPosition pos, MusicRhythm rhythm)
        {
            _refRhythm = rhythm;
            _refRhythmPos = pos;
            // Recomputes this sequence's absolute time immediately against the given anchor;
            // rhythm must be non-null.
            _position.UpdateLocation(_refRhythmPos, _refRhythm);
        }

        public void UpdateSequenceEvent(eUpdateSequenceEventId id, MusicSequenceBase seq)
        {
            // With no subscriber, the change is simply not propagated.
            if (_updateEvent == null) { return; }
            _updateEvent(id, seq);
        }
    }
}
