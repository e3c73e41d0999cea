/*
 * A test run of the adjusted timing, using moving markers in two lanes. Init builds the same beat
 * sequence as the measuring run, sets the player to create sequences ahead of time, and loads
 * three effect pools and a marker pool. For each tap beat, OnSequenceCreate spawns one marker per
 * lane, timed by the beat plus RhythmGameParam.JudgeTimeOffset, and adds it to mMarkerList.
 * UpdateSelf moves the markers and judges those that pass as misses. TouchPress judges the nearest
 * marker in the touched lane. Both paths show their results through CreateMarkerResult. Once the
 * last sequence has played, a delayed AdjustPlayEnd stops the player and calls the end callback.
 */
using UnityEngine;
using UI.RhythmGame;
using SydeRel;

//============================================================================
/// <summary>
/// タイミング調整UIの演奏のテスト管理
/// </summary>
//============================================================================
public class TimingAdjustTestPlay
{
    /// <summary>
    /// This value is both the player's lookahead for creating sequences and each marker's travel
    /// time. Markers appear this long before their just time, in the millisecond scale of
    /// GetNowTime.
    /// </summary>
    const int MARKER_ARRIVAL_TIME = 1600;

    bool mIsPlay = false;

    MusicSequenceLib.MusicSequenceManager mMusicSeqMgr;
    MusicSequenceLib.MusicSequencePlayer mPlayer;

    System.Action mOnEndCallBack;

    int mSignatureBeatNum = 0;
    int mNoteNum = 0;

    int mSequenceNum = 0;
    float mStartTime = 0;
    int mSeqCount = 0;

    /// <summary>
    /// The rating pool shows the judgement text at the lane end. The two tap pools show effects at
    /// the marker itself.
    /// </summary>
    UI.LiveGame.LiveRhythmGame.LiveRatingAllObjectPool mLiveRatingAllObjectPool;
    UI.LiveGame.LiveRhythmGame.LiveTapAllObjectPool mLiveTapAllObjectPool;
    UI.LiveGame.LiveRhythmGame.LiveTapAllAddObjectPool mLiveTapAllAddObjectPool;

    // マーカー.
    UnityObjectPoolBase<GameObject> mNormalMarkerPool;

    //! 生成済みマーカーリスト.
    System.Collections.Generic.List<RhythmMarkarData> mMarkerList;
    //===========================================================================
    /// <summary>
    /// 初期化
    /// </summary>
    //===========================================================================
    public void Init(float bpm, int signatureBeatNum, int noteNum, System.Action onLoadEnd)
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
            rhythmSeq.SetRhythm(bpm, signatureBeatNum, 480);
            mMusicSeqMgr.AddSequence(rhythmSeq);


            //タッチシーケンス＆インターバルシーケンスを作成
            // タイミングを押すところはタッチシーケンス。
            // ボタン押しっぱなしのところはインターバルシーケンス。
            System.Collections.Generic.List<MusicSequenceLib.MusicSequenceBase> timingtList = new System.Collections.Generic.List<MusicSequenceLib.MusicSequenceBase>();
            int totalNoteNum = mSignatureBeatNum * mNoteNum;
            for (int i = 0; i < totalNoteNum; i++)
            {
                MusicSequenceLib.MusicSequenceBase seq;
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

            mSequenceNum = mMusicSeqMgr.ToSequenceArray().Length;

            //シーケンスプレイヤー作成＆初期化.
            mPlayer = new MusicSequenceLib.MusicSequencePlayer();
            mPlayer.SetSequenceManager(mMusicSeqMgr);
            // Creation runs ahead of playback by the same amount each marker needs to travel. This
            // lets OnSequenceCreate spawn a marker early enough to arrive on time.
            mPlayer.LookaheadCreateTime = MARKER_ARRIVAL_TIME;

            mPlayer.CreateSequenceEvent = OnSequenceCreate;
            mPlayer.PlaySequenceEvent = OnSequencePlay;
        }

        // 初期化.
        var marker_root = GameObject.Find("MarkerRoot");
        // The list starts empty here. Judged and missed markers are taken off it, so it holds only
        // markers that are still live.
        mMarkerList = new System.Collections.Generic.List<RhythmMarkarData>();

        // 初期化タスク追加.
        var task_list = new AsyncTaskList(onLoadEnd);
        {
            task_list.AddTask((System.Action end) =>
            {
                // ライブタップアニメのアイコンオブジェクトプール生成
                mLiveRatingAllObjectPool = new UI.LiveGame.LiveRhythmGame.LiveRatingAllObjectPool(
                        marker_root,
                        2,
                        -30f,
                        end);
            });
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
            // The marker pool reports completion through its second callback, which stores the
            // pool and then signals the task list.
            task_list.AddTask((System.Action end) =>
            {
                //------------------------
                // マーカーオブジェクトプール.
                //------------------------
                UnityObjectPoolBase<GameObject>.CreateFromResourcePath(
                        4,
                        "2D/UI/LiveUI/Prefabs/RhythmMarker_Normal",
                        (GameObject instance) =>
                            {
                                // Each pooled instance is parented and layered under marker_root,
                                // then deactivated until it is rented.
                                instance.SetParent(marker_root);
                                instance.SetLayerRecursively(marker_root.layer);
                                instance.SetLocalScale(Vector2.one);
                                instance.SetActive(false);
                            },
                        (UnityObjectPoolBase<GameObject> pool) =>
                            {
                                mNormalMarkerPool = pool;

                                end();
                            });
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
    public void StartSelf(System.Action onEndCallback)
    {
        mOnEndCallBack = onEndCallback;

        // Unlike the measuring run, this does not reset any per-beat arrays, because results are
        // shown per marker instead.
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

        long nowTime = GetNowTime();

        mPlayer.UpdatePlayer(nowTime);

        // Missed markers are set to null in place rather than removed. This keeps the indices
        // valid while the loop runs.
        mMarkerList.Count.Times((i) =>
        {
            RhythmMarkarData m = mMarkerList[i];

            if (m == null)
            {
                return;
            }

            var marker = m.Marker;
            if (marker == null)
            {
                return;
            }

            marker.UpdateMarker(nowTime);
            if (marker.MissCheck(nowTime) == false)
            {
                return;
            }

            // The slot is emptied before the judgement, so the marker is neither judged again nor
            // matched by TouchPress.
            mMarkerList[i] = null;

            marker.JudgeExec(JUDGE_TYPE.MISS);

            Vector3 localPos = marker.GetLocalPosition();
            CreateMarkerResult(localPos, localPos.y, JUDGE_TYPE.MISS, m.Dir);
        });

        // Removes the slots emptied above in a single pass after the loop.
        mMarkerList.RemoveAll((RhythmMarkarData m) => { return (m == null); });
    }

    //===========================================================================
    /// <summary>
    /// タグ合わせプレイ終了
    /// </summary>
    //===========================================================================
    void AdjustPlayEnd()
    {
        mPlayer.Stop();
        mPlayer.ResetCursor();

        // This run computes no offset, so the callback takes no value.
        mOnEndCallBack.Call();
    }


    //===========================================================================
    /// <summary>
    /// 測定を始めてからの経過時間を返す
    /// </summary>
    //===========================================================================
    long GetNowTime()
    {
        return (long)(((float)Time.time - mStartTime) * 1000f);
    }

    //===========================================================================
    /// <summary>
    /// タッチ押入
    /// </summary>
    //===========================================================================
    public void TouchPress(UI.RhythmGame.DIR_TYPE type, Vector2 pos)
    {
        // This guard checks for markers rather than mIsPlay, so without live markers a touch does
        // nothing.
        if (mMarkerList == null || mMarkerList.Count <= 0)
        {
            return;
        }

        RhythmMarkarData target = null;
        long nowTime = GetNowTime();
        for (int i = 0; i < mMarkerList.Count; i++)
        {
            RhythmMarkarData m = mMarkerList[i];
            // Only markers in the touched lane are candidates.
            if (m.Dir != type)
            {
                continue;
            }
            if (target == null)
            {
                target = m;
                continue;
            }

            long nearGap = (long)Mathf.Abs(target.JustTime - nowTime);
            long gap = (long)Mathf.Abs(m.JustTime - nowTime);
            // On a tie the earlier marker in the list is kept, because the comparison is strict.
            target = nearGap > gap ? m : target;
        }

        // The touch must also land within half the sprite's height of the target position. For
        // example, with a height of 60 and TargetPos 0, y 25 is accepted and y 40 is ignored,
        // leaving the marker live.
        if (target != null)
        {
            //長さの半分の数値取得
            int height = target.Obj.GetComponent<UISprite>().height / 2;
            //位置の判定がOKで無ければ早期リターン
            if (Mathf.Abs(target.TargetPos - pos.y) > height)
            {
                return;
            }

            long currentTime = GetNowTime();
            long GAP = (long)Mathf.Abs(target.JustTime - currentTime);
            JUDGE_TYPE judgeType = RhythmGameCommon.Judge(GAP);
            // SIZEOF means the gap fits no judgement window. The marker then stays in the list and
            // can still be hit or missed later.
            if (judgeType != JUDGE_TYPE.SIZEOF)
            {
                Vector2 pos2 = target.Obj.GetLocalPosition();
                RhythmMarkerBase marker = target.Marker;
                Vector3 marker_pos = marker.GetLocalPosition();

                // The marker's position is read before JudgeExec, so the effects appear where the
                // marker was struck.
                marker.JudgeExec(judgeType);

                CreateMarkerResult(marker_pos, pos2.y, judgeType, type);

                // A judged marker leaves the list, so neither UpdateSelf's miss check nor a later
                // touch can reach it.
                mMarkerList.Remove(target);
            }
        }
    }

    void CreateMarkerResult(Vector3 marker_pos, float ypos, JUDGE_TYPE judge_type, DIR_TYPE dir_type)
    {
        float px;
        // Ratings sit at x -380 for LEFT and 380 otherwise, the same x values as the markers' end
        // points.
        if(dir_type == DIR_TYPE.LEFT)
        {
            px = -380;
        }
        else
        {
            px = 380;
        }

        mLiveRatingAllObjectPool.PlayJudge(judge_type, new Vector2(px, ypos));
        mLiveTapAllObjectPool.PlayJudge(judge_type, marker_pos);
        mLiveTapAllAddObjectPool.PlayJudge(judge_type, marker_pos);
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
        if (seq is TouchTimingSequence)
        {
            // For example, with AbsoluteTime 2000 and an offset of 30, both markers get a just
            // time of 2030 and a start time of 430.
            int offset_time = UI.RhythmGame.RhythmGameParam.JudgeTimeOffset;

            var data = new MusicMarkerData_Normal
            {
                Dir = DIR_TYPE.LEFT,
                Pos = 0,
            };
            // Each tap beat produces two markers, one per lane, that share the same just time.
            _CreateMarker_Normal(data, seq.AbsoluteTime + offset_time, MARKER_ARRIVAL_TIME);
            data = new MusicMarkerData_Normal
            {
                Dir = DIR_TYPE.RIGTH,
                Pos = 0,
            };
            _CreateMarker_Normal(data, seq.AbsoluteTime + offset_time, MARKER_ARRIVAL_TIME);
        }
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
            // タッチのタイミングではSEを鳴らさない.
        }
        else if (seq is TouchIntervalSequence)
        {
            Common.SoundManager.PlaySe(TouchIntervalSequence.seType);
        }

        mSeqCount++;
        if (mSequenceNum <= mSeqCount)
        {
            // The delay of 3 leaves time for the last markers to be hit or missed before the
            // callback runs.
            Common.CoroutineUtils.CallWaitForSeconds(3, AdjustPlayEnd);
        }
    }

    /// <summary>
    /// These are separate nested copies of the measuring run's classes. OnSequenceCreate and
    /// OnSequencePlay test against these types.
    /// </summary>
    class TouchTimingSequence : MusicSequenceLib.MusicSequenceBase
    {
        static public Common.SEType seType = Common.SEType.LIVE_TAP_GREAT;
    }

    class TouchIntervalSequence : MusicSequenceLib.MusicSequenceBase
    {
        static public Common.SEType seType = Common.SEType.LIVE_TAP_GOOD;
    }
    //---------------------
    // マーカーの作成
    //---------------------
    void _CreateMarker_Normal(
            MusicMarkerData_Normal data,
            long justTime,
            int arrivalTime)
    {
        // If the pool returns no object, no marker is made for this lane and beat, so that beat
        // can be neither hit nor missed.
        GameObject marker = mNormalMarkerPool.Rental();
        if (marker == null)
        {
            return;
        }

        // 内部的なマーカーデータを作成する。.
        RhythmMarkarData d = _MakeNormalMarker(marker, MARKER_TYPE.NORMAL, data.Dir, data.Pos, justTime, justTime - arrivalTime, () => 
                {
                    // When the marker finishes, its object is hidden and handed back to the pool
                    // that rented it.
                    marker.SetActive(false);
                    mNormalMarkerPool.Return(marker);
                });

        // 生成時点でも一度マーカーの初期化(更新)をしておく. そうしないと生成位置が一瞬0になる。.
        d.Marker.UpdateMarker(GetNowTime());

        // マーカーリストに追加.
        mMarkerList.Add(d);
    }

    //---------------
    // 共通的なマーカーの生成.
    //---------------
    static private RhythmMarkarData _MakeNormalMarker(
            GameObject markerObj,
            MARKER_TYPE markerType,
            DIR_TYPE dir,
            float pos,
            long justTime,
            long createTime,
            System.Action onUseEnd)
    {
        GameObject obj = markerObj;

        // The scale is reset on every rental, because pooled objects are reused from earlier
        // markers.
        obj.SetLocalScale(Vector3.one);

        // 開始位置.
        Vector3 startPos = Vector3.zero;

        // 終了位置.
        Vector3 endPos;
        if (dir == DIR_TYPE.LEFT)
        {
            // Markers start at the centre and travel outward: the LEFT lane toward x -380, the
            // other lane toward x 380.
            endPos = new Vector3(-380f,
                    pos,
                    0.0f);
        }
        else
        {
            // pos becomes the y of the end point. Every caller in OnSequenceCreate passes 0.
            endPos = new Vector3(380f,
                    pos,   
                    0.0f);
        }

        // 初期化.
        var markerComp = obj.GetComponent<RhythmMarker_Normal>();
        // The component receives a start time of justTime minus the arrival time, together with
        // both end points, and onUseEnd so that it can return the object.
        markerComp.Init(createTime, justTime, startPos, endPos, onUseEnd);

        // マーカーダータの作成.
        return new RhythmMarkarData(
                obj,
                markerType,
                justTime,
                dir,
                pos,
                null);
    }
}
