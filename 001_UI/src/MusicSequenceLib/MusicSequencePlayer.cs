/*
 * Plays a snapshot of a MusicSequenceManager's sequences against an external millisecond clock.
 * UpdatePlayer advances a time cursor by the timer delta and walks two index cursors through the
 * array. One cursor fires CreateSequenceEvent LookaheadCreateTime ms before an entry is due, and
 * the other fires PlaySequenceEvent once its time has passed. Both cursors rely on ascending
 * AbsoluteTime, and a next time of -1 means nothing is left.
 */
using System;

namespace MusicSequenceLib
{
    public class MusicSequencePlayer
    {
        public enum ePlayerState
        {
            PLAY,
            STOP,
            PAUSE,
            END,
        }



        protected MusicSequenceManager _seqMgr;
        protected MusicSequenceBase[] _seqList;
        protected ePlayerState _playerState;
        protected Action<MusicSequenceBase> _createSequenceEvent;
        public Action<MusicSequenceBase> CreateSequenceEvent {
            get { return _createSequenceEvent; }
            set { _createSequenceEvent = value; }
        }
        protected Action<MusicSequenceBase> _playSequenceEvent;
        public Action<MusicSequenceBase> PlaySequenceEvent {
            get { return _playSequenceEvent; }
            set { _playSequenceEvent = value; }
        }

        /// <summary>
        /// Updated on every call, even while not playing, so time spent stopped never reaches the
        /// cursor. The first call measures from a timer value of 0.
        /// </summary>
        private long _oldTime;
        /// <summary>
        /// Checked before scanning, so most calls skip the loop.
        /// </summary>
        protected long _nextSequenceTime;
        protected long _timeCursor;
        protected int _indexCursor;

        /// <summary>
        /// 先読み生成時間[ms]指定
        /// </summary>
        protected long _lookaheadCreateTime;
        public long LookaheadCreateTime {
            get { return _lookaheadCreateTime; }
            set { _lookaheadCreateTime = value < 0 ? 0 : value; }
        }
        /// <summary>
        /// 次の生成時間
        /// </summary>
        protected long _lookaheadNextTime;
        /// <summary>
        /// 次の生成インデックスカーソル
        /// </summary>
        protected int _lookaheadIndexCursor;

        /// <summary>
        /// 現在の再生している時間
        /// </summary>
        public long NowPlayTime {
            get { return _timeCursor; }
        }



        public MusicSequencePlayer()
        {
            _seqMgr = null;
            _seqList = null;
            _playerState = ePlayerState.STOP;
            _createSequenceEvent = null;
            _playSequenceEvent = null;

            _oldTime = 0;
            _nextSequenceTime = -1;
            _timeCursor = 0;
            _indexCursor = 0;

            _lookaheadCreateTime = 0;
            _lookaheadNextTime = -1;
            _lookaheadIndexCursor = 0;
        }



        public void SetSequenceManager(MusicSequenceManager mgr)
        {
            if (mgr == null) { return; }
            _seqMgr = mgr;
            // Later manager edits are not seen until this is called again. Stop then points both
            // cursors at the new array's first entry.
            _seqMgr.SortSequence();
            _seqList = _seqMgr.ToSequenceArray();

            //マネージャが更新された時点で先頭から登録するための初期化処理。
            Stop();
        }

        /// <summary>
        /// プレイヤーを更新する
        /// </summary>
        /// <param name="timer"></param>
        public void UpdatePlayer(long timer)
        {
            long sa = timer - _oldTime;
            _oldTime = timer;


            //再生されていないなら、カウンタの初期化チェックを終えて帰る
            if (!isPlay()) {
                // A stopped player resets its cursors on every call. Any other non-playing state
                // keeps them, and Play resumes from them.
                if (isStop()) {
                    ResetCursor();
                }
                return;
            }


            //時刻カーソルを更新する
            _timeCursor += sa;

            //先読みの生成フラグを調べる
            long lookaheadTimeCursor = _timeCursor;
            lookaheadTimeCursor = _timeCursor + LookaheadCreateTime;
            // For example, with a lookahead of 500 and the cursor at 1200, entries at 1000 and
            // 1500 are created because both are before 1700. The entry at 2000 then becomes the
            // next lookahead time.
            if (_lookaheadNextTime >= 0 && _lookaheadNextTime <= lookaheadTimeCursor) {

                //先読み処理
                int maxSeqCount = _seqList.Length;
                for (int i = _lookaheadIndexCursor; i < maxSeqCount; ++i) {
                    MusicSequenceBase seq = _seqList[i];

                    //一つずつチェックしていく
                    if (lookaheadTimeCursor > seq.AbsoluteTime) {
                        //生成！
                        CreateSequenceEvent.Invoke(seq);
                        _lookaheadIndexCursor = i + 1;
                    }
                }
                //インデックス更新
                if (_lookaheadIndexCursor < maxSeqCount) {
                    _lookaheadNextTime = _seqList[_lookaheadIndexCursor].AbsoluteTime;
                }
                else {
                    _lookaheadNextTime = -1;
                }
            }


            //シークエンスの再生フラグを調べる
            long currTimeCursor = _timeCursor;
            if(_nextSequenceTime >= 0 && _nextSequenceTime <= currTimeCursor) {

                //再生中の処理
                int maxSeqCount = _seqList.Length;
                for (int i = _indexCursor; i < maxSeqCount; ++i) {
                    MusicSequenceBase seq = _seqList[i];

                    //一つずつチェックしていく
                    if (seq.AbsoluteTime < currTimeCursor) {
                        //再生
                        PlaySequenceEvent(seq);
                        _indexCursor = i + 1;
                    }
                }
                //インデックス更新
                if (_indexCursor < maxSeqCount) {
                    _nextSequenceTime = _seqList[_indexCursor].AbsoluteTime;
                }
                else {
                    _nextSequenceTime = -1;
                }
            }
        }
        public void Stop()
        {
            //強制再生カーソル初期化
            ResetCursor();

            _playerState = ePlayerState.STOP;
        }
        public void Play()
        {
            // Re-reads the next times from the current cursors without resetting those cursors.
            _nextSequenceTime = SafeGetSequenceTime(_indexCursor);
            _lookaheadNextTime = SafeGetSequenceTime(_lookaheadIndexCursor);

            _playerState = ePlayerState.PLAY;
        }
        public bool isPlay()
        {
            return (_playerState == ePlayerState.PLAY);
        }
        public bool isPause()
        {
            return (_playerState == ePlayerState.PAUSE);
        }
        public bool isStop()
        {
            return (_playerState == ePlayerState.STOP);
        }

        /// <summary>
        /// カーソルを初期化する
        /// </summary>
        public void ResetCursor()
        {
            _timeCursor = 0;
            _indexCursor = 0;
            _nextSequenceTime = SafeGetSequenceTime(0);
            _lookaheadIndexCursor = 0;
            _lookaheadNextTime = SafeGetSequenceTime(0);
        }
        private long SafeGetSequenceTime(int index)
        {
            // Returns -1 for a missing array or an index past the end, which UpdatePlayer reads as
            // nothing further to reach.
            if (_seqList == null) { return -1; }
            if (index >= _seqList.Length) { return -1; }
            return _seqList[index].AbsoluteTime;
        }
    }
}
