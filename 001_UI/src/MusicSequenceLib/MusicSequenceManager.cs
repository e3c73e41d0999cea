/*
 * Keeps a list of score sequences ordered by step time and keeps each one's absolute time in
 * milliseconds consistent with the rhythm sequences before it. Every added sequence is anchored on
 * the latest rhythm sequence at or before its step and subscribed, so its own change events call
 * back here. A position change re-anchors and re-sorts the list, while a rhythm move or tempo
 * change re-anchors every sequence. Adding or moving a rhythm sequence removes another rhythm
 * sequence at the same step. The constructor seeds a 120 BPM 4/4 rhythm at step 0.
 */
using System;
using System.Collections.Generic;

namespace MusicSequenceLib
{
    public class MusicSequenceManager
    {
        /// <summary>
        /// シークエンスリスト
        /// </summary>
        public List<MusicSequenceBase> _sequenceList;

        /// <summary>
        /// 小節の更新
        /// </summary>
        protected void UpdatePositionAll()
        {
            // Walks the list in its current order, re-anchoring each entry. A rhythm sequence's
            // own time is refreshed when its turn comes, so in a sorted list the later entries see
            // their anchor's updated time.
            List<MusicRhythmSequence> rhythmSeqList = SearchRhythmSequence();
            EachSequenceAction(s =>
            {
                AttachRhythmInfo(s, rhythmSeqList);
            });
        }



        public MusicSequenceManager()
        {
            _sequenceList = new List<MusicSequenceBase>();

            // These calls raise events before any handler is attached, so they only set values.
            // AddSequence then anchors the sequence on the default rhythm because the list is
            // still empty.
            MusicRhythmSequence rhythmSeq = new MusicRhythmSequence();
            rhythmSeq.SetPosition(0);
            rhythmSeq.SetRhythm(120, 4, 4);
            AddSequence(rhythmSeq);
        }



        private void UpdateSequenceEvent(eUpdateSequenceEventId id, MusicSequenceBase seq)
        {
            //MusicRhythmSequence更新
            if (seq is MusicRhythmSequence) {
                UpdateRhythmSequenceEvent(id, seq as MusicRhythmSequence);
                return;
            }

            //MusicSequenceBase
            if (id == eUpdateSequenceEventId.UPDATE_POSITION) {
                List<MusicRhythmSequence> rhythmSeqList = SearchRhythmSequence();
                AttachRhythmInfo(seq, rhythmSeqList);

                //ソート
                SortSequence();
            }
        }
        private void UpdateRhythmSequenceEvent(eUpdateSequenceEventId id, MusicRhythmSequence seq)
        {
            switch (id) {
            case eUpdateSequenceEventId.UPDATE_POSITION: {
                    List<MusicRhythmSequence> rhythmSeqList = SearchRhythmSequence();

                    AttachRhythmInfo(seq, rhythmSeqList);

                    //同じ位置のシークエンスを削除する
                    MusicRhythmSequence deleteSeq = null;
                    // The match is only recorded here and removed after the loop, because removing
                    // from _sequenceList while enumerating it would throw. If several match, the
                    // last one found is deleted.
                    foreach (MusicSequenceBase other in _sequenceList) {
                        if (other != seq && other.StepTime == seq.StepTime && other is MusicRhythmSequence) {
                            deleteSeq = other as MusicRhythmSequence;
                        }
                    }
                    if (deleteSeq != null) {
                        DeleteSequence(deleteSeq);
                    }

                    //1
                    UpdatePositionAll();

                    //2
                    SortSequence();
                }
                break;
            // A tempo change alters the millisecond length of every step after this rhythm, so all
            // sequences are re-anchored.
            case eUpdateSequenceEventId.UPDATE_BPM: {
                    //1
                    UpdatePositionAll();
                }
                break;
            // Absolute times depend only on step times and BPM, so a signature-only change leaves
            // them unchanged.
            case eUpdateSequenceEventId.UPDATE_TIMESIGNATURE: {
                }
                break;
            case eUpdateSequenceEventId.UPDATE_BPM_TIMESIGNATURE: {
                    //1
                    UpdatePositionAll();
                }
                break;
            }
        }

        public void AddSequence(MusicSequenceBase seq)
        {
            if (seq == null) { return; }
            if (_sequenceList == null) {
                _sequenceList = new List<MusicSequenceBase>();
            }

            //リズムの重複チェック
            if (seq is MusicRhythmSequence) {
                //同じ位置のシークエンスを削除する
                MusicRhythmSequence deleteSeq = SearchRhythmSequenceAtStepTime(seq.StepTime);
                // Deleting the old rhythm at this step also re-anchors the remaining entries
                // through DeleteSequence.
                if (deleteSeq != null) {
                    DeleteSequence(deleteSeq);
                }
            }

            //楽譜情報の取得と同期
            AttachRhythmInfo(seq, SearchRhythmSequence());


            //1
            _sequenceList.Add(seq);
            // Sorting comes before the rhythm-only UpdatePositionAll below, so earlier rhythms are
            // recomputed before later entries read their times.
            SortSequence();

            //3
            seq.UpdateEvent += UpdateSequenceEvent;

            //RhythmSequenceだけは更新する
            if (seq is MusicRhythmSequence) {
                //小節の更新
                UpdatePositionAll();
            }
        }
        public void AddSequence(MusicSequenceBase seq, int stepTime)
        {
            // For a sequence that has not been added yet, this SetPosition reaches no manager
            // handler, so AddSequence does the anchoring and sorting.
            if (seq == null) { return; }

            seq.SetPosition(stepTime);
            AddSequence(seq);
        }

        public void DeleteSequence(MusicSequenceBase sequence)
        {
            if (sequence == null) { return; }
            if (_sequenceList == null) { return; }
            if (_sequenceList.Count <= 0) { return; }

            // Removes from the list and stops the sequence's UpdateEvent from calling this manager.
            sequence.UpdateEvent -= UpdateSequenceEvent;
            // Only removing a rhythm sequence re-anchors the others. Entries anchored on it move
            // to the previous rhythm, or to the 120 BPM default if none is left.
            if (_sequenceList.Remove(sequence) && sequence is MusicRhythmSequence) {
                UpdatePositionAll();
            }
        }
        public void DeleteSequenceList(List<MusicSequenceBase> sequenceList)
        {
            if (sequenceList == null) { return; }
            if (_sequenceList == null) { return; }
            if (_sequenceList.Count <= 0) { return; }

            foreach (MusicSequenceBase sequence in sequenceList) {
                _sequenceList.Remove(sequence);
            }
        }

        /// <summary>
        /// Stepで探す
        /// </summary>
        /// <param name="step_time"></param>
        /// <returns></returns>
        public List<MusicSequenceBase> SearchSequenceAtStepTime(int step_time)
        {
            // An empty list returns null rather than an empty list. Matches keep their list order.
            if (_sequenceList == null) { return null; }
            if (_sequenceList.Count <= 0) { return null; }
            List<MusicSequenceBase> list = new List<MusicSequenceBase>();

            EachSequenceAction(seq =>
            {
                if (seq.StepTime == step_time) {
                    list.Add(seq);
                }
            });

            return list;
        }
        public MusicRhythmSequence SearchRhythmSequenceAtStepTime(int step_time)
        {
            if (_sequenceList == null) { return null; }
            if (_sequenceList.Count <= 0) { return null; }

            //1個だけの仕様
            foreach (MusicSequenceBase seq in _sequenceList) {
                if (seq.StepTime == step_time && seq is MusicRhythmSequence) {
                    return seq as MusicRhythmSequence;
                }
            }

            return null;
        }
        /// <summary>
        /// 範囲から探す
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<MusicSequenceBase> SearchSequenceAtRange(int startTime, int endTime)
        {
            // Filters on AbsoluteTime in milliseconds, with both ends inclusive. A negative bound
            // leaves that side open, so (-1, 3000) returns every entry at or before 3000 ms.
            if (_sequenceList == null) { return null; }
            if (_sequenceList.Count <= 0) { return null; }
            List<MusicSequenceBase> list = new List<MusicSequenceBase>();

            //upper bound fix
            startTime = startTime < 0 ? int.MinValue : startTime;
            endTime = endTime < 0 ? int.MaxValue : endTime;

            EachSequenceAction(seq =>
            {
                if (seq.AbsoluteTime >= startTime && seq.AbsoluteTime <= endTime) {
                    list.Add(seq);
                }
            });

            return list;
        }
        /// <summary>
        /// 範囲から探す
        /// </summary>
        /// <param name="startST"></param>
        /// <param name="endST"></param>
        /// <returns></returns>
        public List<MusicSequenceBase> SearchSequenceAtRangeST(int startST, int endST)
        {
            // Does the same on step time, so (480, -1) returns every entry from step 480 onward.
            if (_sequenceList == null) { return null; }
            if (_sequenceList.Count <= 0) { return null; }
            List<MusicSequenceBase> list = new List<MusicSequenceBase>();

            //upper bound fix
            startST = startST < 0 ? int.MinValue : startST;
            endST = endST < 0 ? int.MaxValue : endST;

            EachSequenceAction(seq =>
            {
                if (seq.StepTime >= startST && seq.StepTime <= endST) {
                    list.Add(seq);
                }
            });

            return list;
        }

        /// <summary>
        /// リズムシークエンスのみ取得する
        /// </summary>
        /// <returns></returns>
        public List<MusicRhythmSequence> SearchRhythmSequence()
        {
            // Returns null for an empty list, which AttachRhythmInfo treats as having no anchor.
            if (_sequenceList == null) { return null; }
            if (_sequenceList.Count <= 0) { return null; }
            List<MusicRhythmSequence> list = new List<MusicRhythmSequence>();

            EachSequenceAction(seq =>
            {
                if (seq is MusicRhythmSequence) {
                    list.Add(seq as MusicRhythmSequence);
                }
            });

            return list;
        }



        /// <summary>
        /// 全シークエンスに処理を実行する
        /// </summary>
        /// <param name="action"></param>
        public void EachSequenceAction(Action<MusicSequenceBase> action)
        {
            // The action runs inside a foreach over _sequenceList, so it must not add or remove
            // entries, or the enumeration throws.
            if (action == null) { return; }
            if (_sequenceList == null) { return; }
            if (_sequenceList.Count <= 0) { return; }
            foreach (MusicSequenceBase seq in _sequenceList) {
                action(seq);
            }
        }

        public void SortSequence()
        {
            // Ascending step time. On equal steps a rhythm sequence is placed first.
            _sequenceList.Sort((a, b) =>
            {
                // Two entries of the same kind at one step compare as equal, and List.Sort does
                // not keep their previous relative order.
                int stepTimeDist = a.StepTime - b.StepTime;
                if (stepTimeDist == 0) {
                    //ビートを優先する
                    bool aIsRhythm = a is MusicRhythmSequence;
                    bool bIsRhythm = b is MusicRhythmSequence;
                    if (aIsRhythm != bIsRhythm) {
                        return aIsRhythm ? -1 : 1;
                    }
                }
                return stepTimeDist;
            });
        }

        public MusicSequenceBase[] ToSequenceArray()
        {
            // Returns a new array, so later adds, removes and re-sorts are not reflected in it,
            // though each entry's own times still change.
            return _sequenceList.ToArray();
        }



        private void AttachRhythmInfo(MusicSequenceBase seq, List<MusicRhythmSequence> rhythmSeqList)
        {
            if (seq == null) { return; }
            if (rhythmSeqList != null) {
                // Picks the rhythm with the greatest step not after seq's step, skipping seq
                // itself; the dist test is equivalent to rhyseq.StepTime >= closePos. With rhythms
                // at 0, 1920 and 3840 and seq at 2400, the anchor is 1920. On equal steps, the
                // later rhythm in the list wins.
                MusicRhythmSequence minSeq = null;
                int closePos = 0;
                foreach (MusicRhythmSequence rhyseq in rhythmSeqList) {
                    if (seq == rhyseq) { continue; }
                    if (seq.StepTime >= rhyseq.StepTime) {
                        int dist = seq.StepTime - rhyseq.StepTime;

                        if (dist <= seq.StepTime - closePos) {
                            closePos = rhyseq.StepTime;
                            minSeq = rhyseq;
                        }
                    }
                }

                if (minSeq != null) {
                    seq.UpdatePositionInfo(minSeq.GetPositionData(), minSeq.GetRhythmData());
                    return;
                }
            }

            // With no earlier rhythm, or no list at all, seq is anchored on a fresh step-0, 120
            // BPM 4/4 rhythm, so its time counts from 0 ms.
            MusicPosition positionData = new MusicPosition();
            MusicRhythm rhythmData = new MusicRhythm();
            positionData.Set(0);
            rhythmData.Set(120, 4, 4);
            seq.UpdatePositionInfo(positionData, rhythmData);
        }
    }
}
