/*
 * Measures how far the player's taps fall from a beat, in order to derive a timing offset. Init
 * builds a sequence of beats, records the play times of the tap beats, sets up the player
 * callbacks and loads two effect pools asynchronously. StartSelf starts the clock and the player,
 * and the owner is expected to call UpdateSelf each frame. TouchPress stores each tap's deviation
 * against the nearest tap beat that is still open. When the last sequence has played, a delayed
 * AdjustPlayEnd averages the recorded deviations and passes that average to the callback given to
 * StartSelf. StartSelf requires Init first, and TouchPress also needs the pools to have finished
 * loading.
 */
using UnityEngine;
using SydeRel;

//============================================================================
/// <summary>
/// タイミング調整UIの演奏管理
/// </summary>
//============================================================================
public class TimingAdjustPlay
{
    /// <summary>
    /// Gates UpdateSelf, TouchPress and TouchRelease. Only StartSelf sets it to true.
    /// </summary>
    bool mIsPlay = false;

    System.Action<long> mOnEndCallBack;

    int mSignatureBeatNum = 0;
    int mNoteNum = 0;

    MusicSequenceLib.MusicSequenceManager mMusicSeqMgr;
    MusicSequenceLib.MusicSequencePlayer mPlayer;


    /// <summary>
    /// Compared with mSeqCount in OnSequencePlay to find the last played sequence.
    /// </summary>
    int mSequenceNum = 0;
    //押すポイントの時間
    long[] mTouchTimingtimeList;
    //タイミングごとのズレ時間
    long[] mInputDeffTime;
    //タイミングごとのチェック
    bool[] mInputCheck;

    /// <summary>
    /// The Time.time value at StartSelf. GetNowTime measures from this point.
    /// </summary>
    float mStartTime = 0;
    int mSeqCount = 0;

    UI.LiveGame.LiveRhythmGame.LiveTapAllObjectPool mLiveTapAllObjectPool;
    UI.LiveGame.LiveRhythmGame.LiveTapAllAddObjectPool mLiveTapAllAddObjectPool;
    GameObject mMarkerPosObject;
    GameObject mMarkerObject;

    //===========================================================================
    /// <summary>
    /// 初期化
    /// </summary>
    //===========================================================================
    public void Init(float bpm, int  signatureBeatNum, int noteNum, System.Action onLoadEnd)
    {
        //拍子毎の数保存
        mSignatureBeatNum = signatureBeatNum;
        //タグ打つ数
        mNoteNum = noteNum;

        //楽曲シーケンスデータ初期化
        {
            mMusicSeqMgr = new MusicSequenceLib.MusicSequenceManager();

            //指定BPMのリズムシーケンス作成
            MusicSequenceLib.MusicRhythmSequence rhythmSeq = new MusicSequenceLib.MusicRhythmSequence();
            rhythmSeq.SetPosition(0);
            // Each note below is placed 480 apart, which is the same value passed here as the last
            // argument.
            rhythmSeq.SetRhythm(bpm, signatureBeatNum, 480);
            mMusicSeqMgr.AddSequence(rhythmSeq);


            //タッチシーケンス＆インターバルシーケンスを作成
            // タイミングを押すところはタッチシーケンス。
            // ボタン押しっぱなしのところはインターバルシーケンス。
            System.Collections.Generic.List<MusicSequenceLib.MusicSequenceBase> timingtList = new System.Collections.Generic.List<MusicSequenceLib.MusicSequenceBase>();
            // For example, with signatureBeatNum 4 and noteNum 3 there are 12 entries. Indices 3,
            // 7 and 11 become tap beats and the other nine become interval beats.
            int totalNoteNum = mSignatureBeatNum * mNoteNum;
            for (int i = 0; i < totalNoteNum; i++)
            {
                MusicSequenceLib.MusicSequenceBase seq;
                // Only the last beat of each group is a tap target. This means
                // mTouchTimingtimeList has exactly noteNum entries.
                if ((i % mSignatureBeatNum) == (mSignatureBeatNum - 1))
                {
                    seq = new TouchTimingSequence();
                    timingtList.Add(seq);
                }
                else
                {
                    seq = new TouchIntervalSequence();
                }

                seq.SetPosition(i * 480);
                mMusicSeqMgr.AddSequence(seq);
            }

            //データをソートする
            mMusicSeqMgr.SortSequence();

            // The value is taken from the manager after sorting rather than from totalNoteNum, so
            // the end check counts whatever the manager reports.
            mSequenceNum = mMusicSeqMgr.ToSequenceArray().Length;

            //時間取得
            mTouchTimingtimeList = new long[timingtList.Count];
            for (int i = 0; i < mTouchTimingtimeList.Length; i++)
            {
                // AbsoluteTime is read after sorting, because TouchPress compares these values
                // with GetNowTime.
                mTouchTimingtimeList[i] = timingtList[i].AbsoluteTime;
            }


            //シーケンスプレイヤー作成＆初期化.
            mPlayer = new MusicSequenceLib.MusicSequencePlayer();
            mPlayer.SetSequenceManager(mMusicSeqMgr);

            // The create handler does nothing here. All the per-beat work happens in the play
            // handler.
            mPlayer.CreateSequenceEvent = OnSequenceCreate;
            mPlayer.PlaySequenceEvent = OnSequencePlay;
        }

        // 初期化.
        mMarkerPosObject = GameObject.Find("TimingAdjustUIRoot").FindDeep("Marker_L");
        mMarkerObject = GameObject.Find("TimingAdjustUIRoot").FindDeep("Marker_R");

        var marker_root = GameObject.Find("MarkerRoot");

        // 初期化タスク追加.
        var task_list = new AsyncTaskList(onLoadEnd);
        {
            // Each task gives its end callback to a pool constructor, and the list was built with
            // onLoadEnd to report when loading is done.
            task_list.AddTask((System.Action end) =>
            {
                // ライブタップアニメのアイコンオブジェクトプール生成
                mLiveTapAllObjectPool = new UI.LiveGame.LiveRhythmGame.LiveTapAllObjectPool(
                        marker_root,
                        2,
                        -31f,
                        end);
            });
            task_list.AddTask((System.Action end) =>
            {
                // ライブタップアニメのアイコンオブジェクトプール生成
                mLiveTapAllAddObjectPool = new UI.LiveGame.LiveRhythmGame.LiveTapAllAddObjectPool(
                        marker_root,
                        2,
                        -32f,
                        end);
            });
        }

        // 実行.
        task_list.Start();
    }

    //===========================================================================
    /// <summary>
    /// プレイ開始
    /// </summary>
    //===========================================================================
    public void StartSelf(System.Action<long> onEndCallback)
    {
        mOnEndCallBack = onEndCallback;

        // The arrays are rebuilt on each start, so results from an earlier run do not carry over.
        // Entries with no tap keep a deviation of 0 and a flag of false.
        mInputDeffTime = new long[mTouchTimingtimeList.Length];
        mInputCheck = new bool[mTouchTimingtimeList.Length];
        mStartTime = Time.time;
        mSeqCount = 0;
        mIsPlay = true;

        mPlayer.Play();
    }

    //===========================================================================
    /// <summary>
    /// 更新
    /// </summary>
    //===========================================================================
    public void UpdateSelf()
    {
        if (mIsPlay == false)
        {
            return;
        }

        // This is the elapsed time in milliseconds, the same scale used for the stored beat times
        // that TouchPress compares against.
        long nowTime = GetNowTime();

        mPlayer.UpdatePlayer(nowTime);
    }

    //===========================================================================
    /// <summary>
    /// タグ合わせプレイ終了
    /// </summary>
    //===========================================================================
    void AdjustPlayEnd()
    {
        // The player is stopped and its cursor reset, so a later StartSelf plays again from the
        // beginning.
        mPlayer.Stop();
        mPlayer.ResetCursor();

        //入力されたズレ時間の平均値算出
        int input_num = 0;
        int total_deff_time = 0;

        // Only beats the player actually tapped are counted. A missed beat would otherwise pull
        // the average toward 0.
        for(int i = 0;i < mInputDeffTime.Length; i++)
        {
            var check = mInputCheck[i];
            if (check == false) continue;
            total_deff_time += (int)mInputDeffTime[i];
            input_num++;
        }

        // Integer division truncates toward zero. For example, deviations of 30, -10 and 25 total
        // 45, giving 15. Deviations of 10 and -15 total -5, giving -2. If there were no taps, the
        // result is 0.
        int offset_time = input_num == 0 ? 0 : total_deff_time / input_num;

        mOnEndCallBack.Call(offset_time);
    }


    //===========================================================================
    /// <summary>
    /// 測定を始めてからの経過時間を返す
    /// </summary>
    //===========================================================================
    long GetNowTime()
    {
        // For example, a start at Time.time 12.0 and a current time of 12.25 give 250.
        return (long)(((float)Time.time - mStartTime) * 1000f);
    }

    //===========================================================================
    /// <summary>
    /// タッチ押入
    /// </summary>
    //===========================================================================
    public void TouchPress(UI.RhythmGame.DIR_TYPE dir, Vector2 pos)
    {
        if (mIsPlay == false)
        {
            return;
        }

        // Without both markers there is nowhere to show the effect, so the tap is ignored
        // altogether and no deviation is recorded.
        if (mMarkerObject == null || mMarkerPosObject == null)
        {
            return;
        }

        long nowTime = GetNowTime();

        // Only beats within the GREAT tolerance count. A tap far from every beat records nothing.
        long standard_time = Common.Settings.RhythmGameSettings.ToleranceTime_ms[(int)JUDGE_TYPE.GREAT];
        long min_deff_time = 0;
        int min_deff_time_index = -1;

        for (int i = 0; i < mTouchTimingtimeList.Length; i++)
        {
            long time = mTouchTimingtimeList[i];
            long deff_time = nowTime - time;

            // A positive deviation means the tap came after the beat, and a negative one means it
            // came before.
            if (System.Math.Abs(deff_time) > standard_time)
            {
                continue;
            }

            // Beats already flagged are passed over, so the search finds the closest open beat
            // within tolerance. For example, with beats at 1000 and 2000, a second tap near 1000
            // is rejected for that beat and only matches 2000 if 2000 is within tolerance.
            if (System.Math.Abs(min_deff_time) > Mathf.Abs(deff_time) || min_deff_time_index == -1)
            {
                if (mInputCheck[i]) continue;
                min_deff_time = deff_time;
                min_deff_time_index = i;
            }
        }


        if (min_deff_time_index != -1)
        {
            // Each beat records at most one tap. After this it is excluded from later matching.
            mInputDeffTime[min_deff_time_index] = min_deff_time;
            mInputCheck[min_deff_time_index] = true;

            Vector3 vfx_position = mMarkerObject.GetLocalPosition();
            // LEFT taps use Marker_L's position, and every other direction uses Marker_R's.
            if(dir == UI.RhythmGame.DIR_TYPE.LEFT)
            {
                vfx_position = mMarkerPosObject.GetLocalPosition();
            }

            // The effect is always shown as GOOD, however close the tap was.
            PlayMarkerTouchEffect(vfx_position, JUDGE_TYPE.GOOD);
        }
    }

    //===========================================================================
    /// <summary>
    /// マーカーをタッチした時の挙動
    /// </summary>
    //===========================================================================
    void PlayMarkerTouchEffect(Vector3 pos, JUDGE_TYPE judgeType)
    {
         mLiveTapAllObjectPool.PlayJudge(judgeType, pos);
         mLiveTapAllAddObjectPool.PlayJudge(judgeType, pos);
    }


    //===========================================================================
    /// <summary>
    /// タッチ離された
    /// </summary>
    //===========================================================================
    public void TouchRelease(UI.RhythmGame.DIR_TYPE dir, Vector2 pos)
    {
        if (mIsPlay == false)
        {
            return;
        }

    }
    //===========================================================================
    /// <summary>
    /// シーケンスの作成コールバック
    /// </summary>
    //===========================================================================
    void OnSequenceCreate(MusicSequenceLib.MusicSequenceBase seq)
    {
    }

    //===========================================================================
    /// <summary>
    /// シーケンスの再生コールバック
    /// </summary>
    //===========================================================================
    void OnSequencePlay(MusicSequenceLib.MusicSequenceBase seq)
    {
        // SE 再生処理.
        if (seq is TouchTimingSequence)
        {
            // Tap beats and interval beats play different sounds, selected by each class's static
            // seType.
            Common.SoundManager.PlaySe(TouchTimingSequence.seType);
        }
        else if (seq is TouchIntervalSequence)
        {
            Common.SoundManager.PlaySe(TouchIntervalSequence.seType);
        }

        mSeqCount++;
        if (mSequenceNum <= mSeqCount)
        {
            // The call is delayed by 3 through CallWaitForSeconds, which leaves time for taps on
            // the final beat before the average is taken.
            Common.CoroutineUtils.CallWaitForSeconds(3, AdjustPlayEnd);
        }
    }

    /// <summary>
    /// These two subclasses carry no data of their own. Their types only distinguish tap beats from
    /// interval beats in OnSequencePlay.
    /// </summary>
    class TouchTimingSequence : MusicSequenceLib.MusicSequenceBase
    {
        static public Common.SEType seType = Common.SEType.LIVE_TAP_GREAT;
    }

    class TouchIntervalSequence : MusicSequenceLib.MusicSequenceBase
    {
        static public Common.SEType seType = Common.SEType.LIVE_TAP_GOOD;
    }

}
