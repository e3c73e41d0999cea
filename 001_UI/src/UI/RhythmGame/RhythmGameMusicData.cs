/*
 * Holds one chart: a MusicSequenceManager with rhythm sequences and marker entries, plus defaults
 * for BPM, marker travel time and judge offset. ConvertString2SequenceData parses CSV text whose
 * first row holds these defaults and whose remaining rows each become a marker, then sorts the
 * manager. LoadSequenceData wraps that parsing around an asynchronous text-asset load. Afterwards
 * the queries scan the manager for the BPM in effect at a time, the longest arrival time and the
 * number of markers of one type.
 */
using System;
using System.Linq;
using MusicSequenceLib;
using SydeRel;
using UnityEngine;

namespace UI.RhythmGame
{
    /// <summary>
    /// リズムゲーム曲データ。
    /// </summary>
    public class RhythmGameMusicData
    {
        /// <summary>
        /// シーケンス情報格納 
        /// </summary>
        public MusicSequenceManager MusicSeqMgr = new MusicSequenceManager();

        /// <summary>
        /// Only settable through SetDefaultBPM, which also registers a matching rhythm sequence.
        /// </summary>
        public int DefaultBPM
        {
            get;
            private set;
        }

        /// <summary>
        /// マーカーが到着するまでのデフォルト時間。
        /// </summary>
        public int DefaultArrivalTime
        {
            get;
            set;
        }

        /// <summary>
        /// ジャスト判定位置調整
        /// </summary>
        public int JustTimeOffset
        {
            get;
            set;
        }

        public void SetDefaultBPM(int bpm)
        {
            DefaultBPM = bpm;


            // Registers a 4/4 rhythm sequence at position 0 that carries the given BPM.
            MusicSequenceLib.MusicRhythmSequence defaultRhythmSequence = new MusicRhythmSequence();
            defaultRhythmSequence.SetPosition(0);
            defaultRhythmSequence.SetRhythm(bpm, 4, 4);
            this.MusicSeqMgr.AddSequence(defaultRhythmSequence);
        }

        /// <summary>
        /// 指定時間ぴったりでなければ、遅れている(時間の小さいほう)側のBPMを返します。指定時間でシーケンスが見つからなければDefaultBPMを返します。
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public int GetBPMFromTime(long time)
        {
            MusicSequenceLib.MusicRhythmSequence seq = null;

            // Keeps the sequence with the greatest AbsoluteTime that is not after time. For
            // example, with sequences at 0 and 5000, time 3000 yields the one at 0, and time 5000
            // yields the one at 5000.
            foreach (MusicRhythmSequence rhysm in MusicSeqMgr.SearchRhythmSequence())
            {
                //●timeより速いなら
                if (rhysm.AbsoluteTime > time) { continue; }

                // Keeps the latest sequence at or before time.
                if ((seq == null) || (seq.AbsoluteTime < rhysm.AbsoluteTime))
                {
                    seq = rhysm;
                }
            }

            // BPM is truncated to int. With no sequence at or before time, DefaultBPM is returned
            // instead.
            if (seq != null) { return (int)seq.BPM; }

            return this.DefaultBPM;
        }

        public int GetMaxArrivalTime()
        {
            // Starting from the default means the result is never below it, and the default is
            // returned when there are no markers.
            int arrivalTime = DefaultArrivalTime;

            foreach (var d in MusicSeqMgr.ToSequenceArray())
            {
                var markerData = d as MusicMarkerData;
                if (null == markerData) { continue; }

                arrivalTime = Mathf.Max(arrivalTime, markerData.ArrivalTime);
            }
            return arrivalTime;
        }

        public int GetMarkerCount(MARKER_TYPE type)
        {
            var allSeq = this.MusicSeqMgr.ToSequenceArray();
            // Entries that are not MusicMarkerData are never counted.
            return allSeq.Count((seq) =>
            {
                var markerData = seq as MusicMarkerData;
                if (null == markerData) { return false; }

                return (markerData.MarkerType == type);
            });
        }

        /// <summary>
        /// シーケンスデータのロード
        /// </summary>
        public static void LoadSequenceData(string dataPath, Action<RhythmGameMusicData> onCompleted)
        {
            // When the asset comes back null, onCompleted is not invoked at all.
            Loader.LoadTextAsset(dataPath, (csvData) =>
            {
                if (csvData == null)
                {
                    //●ここに来る場合は、アセットが無いなどでエラーが発生しているので、開発時以外は通常ここに来ないはず。
                    return;
                }

                onCompleted(ConvertString2SequenceData(csvData.text));
            });
        }

        /// <summary>
        /// CSVデータを指定しシークエンスデータを作成
        /// </summary>
        /// <param name="dataPath">csv文字列</param>
        public static RhythmGameMusicData ConvertString2SequenceData(string dataPath)
        {
            var gameData = new RhythmGameMusicData();

            MusicSequenceManager seqMgr = gameData.MusicSeqMgr;

            string[][] dataTable = SydeRel.CUtility.parseCsvData(dataPath);

            //1行目は譜面データのパラメータ
            int startIndex = 0;
            // Row 0 is read unconditionally, so the parsed table needs at least one row.
            string[] wordFirstLine = dataTable[0];

            //BPMのデフォルト値
            int defaultBPM = 200;
            // A failed int.TryParse writes 0 into defaultBPM, so the 200 default survives only
            // when the first row has no cells. The same holds for the arrival time and the offset
            // below.
            if (wordFirstLine.Length >= 1) { int.TryParse(wordFirstLine[0], out defaultBPM); }
            gameData.SetDefaultBPM(defaultBPM);

            // Looks up the rhythm sequence at step time 0 and sets it to the default BPM in 4/4
            // again.
            MusicRhythmSequence rhythmSeq = seqMgr.SearchRhythmSequenceAtStepTime(0);
            rhythmSeq.SetRhythm(gameData.DefaultBPM, 4, 4);

            //マーカーが到着するまでのデフォルト時間。
            int arrivalTime = 1600;
            if (wordFirstLine.Length >= 2) { int.TryParse(wordFirstLine[1], out arrivalTime); }
            gameData.DefaultArrivalTime = arrivalTime;

            //ジャスト判定時間調整
            int offsetTime = 0;
            if (wordFirstLine.Length >= 3) { int.TryParse(wordFirstLine[2], out offsetTime); }
            gameData.JustTimeOffset = offsetTime;

            // Skips the parameter row, so every later row is parsed as a marker.
            startIndex++;

            for (int i = startIndex; i < dataTable.Length; i++)
            {
                // Each remaining CSV row becomes one marker entry, added in file order before the
                // sort.
                MusicMarkerData marker_data = MusicMarkerData.ConvertParam(dataTable[i]);
                seqMgr.AddSequence(marker_data);
            }

            //開始時間でソート
            seqMgr.SortSequence();

            return gameData;
        }

    }
}
