/*
 * Runs the score editor screen: it plays a cue, previews the chart in the live rhythm game, and
 * hands recording to the MusicScoreRecord singleton. Awake loads the LiveGameUI scene additively,
 * and Start wires the buttons, the timeline and the live game's state-change event. Each frame,
 * Update reads the BGM time, caps it at the cue length and passes it to the live game, the time
 * labels and slider, and the recorder. The preview, the recorder and the Set* methods all share
 * the static _musicData, and Stop sorts its sequence. Play and Record do nothing until
 * SetMusicName has supplied a cue name.
 */
using System.Linq;
using UnityEngine;
using Common;
using SydeRel;
using UI.RhythmGame;
using MusicSequenceLib;
using UI.LiveGame;
using ScoreEditor;

public class MusicScoreEditor : MonoBehaviour {
	/// <summary>
	/// Static so that MusicScoreRecord can read the BPM through GetDefaultBPM; the same instance is
	/// filled by the Set* methods, passed to the live game on Play and to the recorder on Record.
	/// </summary>
	public static RhythmGameMusicData _musicData = new RhythmGameMusicData();
    private string _bgm_cue_name;
    private string _bgm_cue_sheet_name;
    /// <summary>
    /// Cue length, treated as milliseconds by longToTimeString; it caps the playback time in Update
    /// and scales the slider, and stays 0 until UpdateSoundLength runs with _TotalTime assigned.
    /// </summary>
    private long _bgm_length = 0;

    public UILabel _MusicFileName;
    public UILabel _NowTime;
    public UILabel _TotalTime;

    public UISlider _TimeLine;
    public UIButtonOnClick _PlayButton;
    public UIButtonOnClick _StopButton;
    public UIButtonOnClick _RecordButton;
    public UIButtonOnClick _RapidButton;
    public UIButtonOnClick _RewindButton;

    public UILabel _PlayLabel;
	private LiveGameManager _LiveGameMgr;
	private GameObject _LiveGameUI;
	private GameObject _RecordUI;
	//==============================================================================
	void Awake() {
        //ライブゲームをリソースからロード
        //MEMO: ライブゲーム演奏対象のcueの切り替えが、シーンロードの際に行うようになっているので、明示的にロード。処理順序も担保。
        Application.LoadLevelAdditive("LiveGameUI");

    }
    // Use this for initialization
	void Start() {
		GameObjectUtils.FindWithLog("PlayerTopUIRoot").SetActive(false);
		GameObjectUtils.FindWithLog("LetterBox").SetActive(false);

		// The state-change handler is what actually starts the BGM and calls GamePlay, so the
		// preview depends on this subscription.
		_LiveGameMgr = GameObjectUtils.FindWithLog("LiveGameManager").GetComponent<LiveGameManager>();
		_LiveGameMgr.OnStateChangeEvent += OnRhythmGameStateChange;

        _PlayButton.onClickEvent += OnPlayClickEvent;
        _StopButton.onClickEvent += OnStopClickEvent;
        _RecordButton.onClickEvent += OnRecordClickEvent;

		// The TimeLine component sits on a child of the slider; a press on it seeks the BGM in
		// OnPressTimeLine.
		TimeLine time_line = _TimeLine.gameObject.GetComponentInChildren<TimeLine>();
		time_line.OnPressEvent += OnPressTimeLine;
		time_line.OnReleaseEvent += OnReleaseTimeLine;
		time_line.OnDragEvent += OnDragTimeLine;

        UpdateSoundLength();
        // With nothing playing the label starts as "Play"; otherwise it follows the cue's pause
        // flag.
        SetPlayLabelText(SoundManager.IsPlayingBgm ? SoundManager.GetPauseBGM(_bgm_cue_name) : true);
		// This object comes from the scene loaded additively in Awake, which is why it can be
		// found here; it stays hidden until Play.
		_LiveGameUI = GameObjectUtils.FindWithLog("LiveGameUI");
		_LiveGameUI.SetActive(false);

		_RecordUI = GameObjectUtils.FindWithLog("RecordUIRoot");
		_RecordUI.SetActive(false);
    }

    // Update is called once per frame
	void Update() {
        // Caps the time at the cue length so the labels, slider and game stop at the end, e.g.
        // GetTime 185000 with length 180000 gives 180000.
        long time = (long)Mathf.Min((float)SoundManager.GetTime(_bgm_cue_name), (float)_bgm_length);
        if (_LiveGameMgr != null)
        {
            // The time is pushed before UpdateSelf so the game steps against this frame's audio
            // position.
            _LiveGameMgr.UpdateTime(time);
            _LiveGameMgr.UpdateSelf();
        }

        UpdateSoundNowTime(time);
        // The recorder ignores this call until its Init has succeeded and its marker roots are
        // set.
        MusicScoreRecord.Instance.update(time);
        UpdateKeyboradInput();
	}

    private void UpdateKeyboradInput() {
        // P toggles the pause of the current cue, the same toggle that Play and Record perform
        // while BGM is playing.
        if (Input.GetKeyDown(KeyCode.P)) {
            SoundManager.PauseBgm(!SoundManager.GetPauseBGM(_bgm_cue_name), _bgm_cue_name);
        }
    }

    private void SetPlayLabelText(bool flag) {
        // The flag is the pause state: paused (true) shows "Play", running shows "Pause".
        _PlayLabel.text = flag ? "Play" : "Pause";
    }

    private void UpdateSoundLength() {
        if (_TotalTime != null) {
			_bgm_length = SoundManager.GetCueLengthBGM(_bgm_cue_name);
            _TotalTime.text = longToTimeString(_bgm_length);
        }
    }

    private void UpdateSoundNowTime(long now_time) {
        if (_NowTime != null) {
            _NowTime.text = longToTimeString(now_time);
            // Slider fraction of the cue, e.g. 90000 of 180000 gives 0.5.
            _TimeLine.value = (float)now_time / (float)_bgm_length;
        }
    }

    /// <summary>
    /// Splits milliseconds into minutes, seconds and milliseconds, e.g. 125678 gives m=2, s=5,
    /// ms=678 and the text "2:05.678".
    /// </summary>
    private string longToTimeString(long time) {
        var m = time / (1 * 60 * 1000);
        var s = (time % (1 * 60 * 1000)) / 1000;
        var ms = time % 1000;
        return string.Format("{0:0}:{1:00}.{2:000}", m, s, ms);
    }

    #region button click event
    private void OnPlayClickEvent(GameObject obj) {
        if (_bgm_cue_name == null || _bgm_cue_name == string.Empty) {
            return;
        }
        // While BGM plays, Play only toggles pause; otherwise it starts a preview, and the BGM
        // itself starts later in the START state handler.
        if (SoundManager.IsPlayingBgm) {
            SoundManager.PauseBgm(!SoundManager.GetPauseBGM(_bgm_cue_name), _bgm_cue_name);
        }
        else
        {
            _LiveGameUI.SetActive(true);
            // The record button is hidden so a recording cannot start during a preview; Stop shows
            // it again.
            this._RecordButton.gameObject.SetActive(false);

            _LiveGameMgr.Init(_musicData, null, null, null, true);
            //足りないステータス同期
            RhythmGameStatus.Life.Max = 10000;
            RhythmGameStatus.Life.Current = RhythmGameStatus.Life.Max;

            //スキップボタンをひとまず見えないところへ...
            var play_start_forceDisable = true;
            // Moves the skip button off screen rather than deactivating it.
            DisableSkipButton(play_start_forceDisable);
		}
    }

    private void OnStopClickEvent(GameObject obj) {
        // Unpauses before stopping, then rewinds the start time to 0 so the next play begins at
        // the top.
        SoundManager.PauseBgm(false, _bgm_cue_name);
        SetPlayLabelText(true);
        SoundManager.StopBgm(_bgm_cue_name);
		SoundManager.SetStartTimeBGM(_bgm_cue_name, 0);
        
		_LiveGameMgr.GameStop();
		_LiveGameMgr.Reset();

        _LiveGameMgr.OnStateChangeEvent += OnRhythmGameStateChange;

        // Disposes the recorded markers and stops the cue; it does nothing if no recording was
        // started.
        MusicScoreRecord.Instance.Destroy();
        // Recorded markers are appended in key-press order, so the sequence is sorted before the
        // next preview reads it.
        _musicData.MusicSeqMgr.SortSequence();
		_LiveGameUI.SetActive(false);
		_RecordUI.SetActive(false);
        _PlayButton.SetActive(true);
		_RecordButton.SetActive(true);
    }

    private void OnRecordClickEvent(GameObject obj) {
        if (_bgm_cue_name == null || _bgm_cue_name == string.Empty) {
            return;
        }
        // As with Play, a running BGM only toggles pause; otherwise a recording session opens.
        if (SoundManager.IsPlayingBgm) {
            SoundManager.PauseBgm(!SoundManager.GetPauseBGM(_bgm_cue_name), _bgm_cue_name);
        }
        else {
			_RecordUI.SetActive(true);
            //譜面レコーディング
			if (!MusicScoreRecord.Instance.Init(_bgm_cue_name, _bgm_cue_sheet_name, _musicData)) {
				_RecordUI.SetActive(false);
				return;
			}
        }
		// Reached both after a pause toggle and after a successful Init.
		_RecordButton.gameObject.SetActive(false);

        //音源登録
        UpdateSoundLength();
        SetPlayLabelText(SoundManager.GetPauseBGM(_bgm_cue_name));
    }
    #endregion //button click event
	public void SetMusicName(string music_name) {
        _bgm_cue_name = music_name;
        // The cue sheet name is the cue name in upper case, e.g. "song01" gives sheet "SONG01".
        _bgm_cue_sheet_name = music_name.ToUpper();
        _MusicFileName.text = music_name;
	}
	public void SetMusicBPM(int bpm) {
        _musicData.SetDefaultBPM(bpm);
	}
	public void SetArrivalTime(int time) {
		_musicData.DefaultArrivalTime = time;
	}

	public void SetJustTimeOffset(int time) {
		_musicData.JustTimeOffset = time;
	}

	private void OnRhythmGameStateChange(LiveRhythmGame.STATE_TYPE state) {
		//状態ごとの処理
		if (!_LiveGameMgr.isInit) {
			return;
		}
		switch (state) {
		case LiveRhythmGame.STATE_TYPE.START:
			// All BGM is stopped first so only this cue plays, starting from the current
			// start-time offset.
			SoundManager.StopBgm();
			SoundManager.PlayBgm(_bgm_cue_name, _bgm_cue_sheet_name);
            UpdateSoundLength();
            SetPlayLabelText(SoundManager.GetPauseBGM(_bgm_cue_name));
			break;
		case LiveRhythmGame.STATE_TYPE.PLAY_START_WAIT:
			 // The wait state is skipped at once so play follows straight on.
			 _LiveGameMgr.GamePlay();          
			break;
		}
	}

	#region timeline event
	private void OnPressTimeLine(float value) {
		SoundManager.StopBgm(_bgm_cue_name);
		// Seeks by restarting the cue at a fraction of its length, e.g. 180000 at 0.25 starts at
		// 45000, then resets the offset to 0 so later plays start at the top.
		SoundManager.SetStartTimeBGM(_bgm_cue_name, (int)(_bgm_length * value));
		SoundManager.PlayBgm(_bgm_cue_name, _bgm_cue_sheet_name);
		SoundManager.SetStartTimeBGM(_bgm_cue_name, 0);
	}
	private void OnReleaseTimeLine(float value) {

	}
	private void OnDragTimeLine(float value) {

    }
#endregion

    //実験
    public static int GetDefaultBPM() { return  _musicData.DefaultBPM; }

    // スキップボタンをひとまず見えないところへ...
    private void DisableSkipButton(bool forceDisable)
    {
        // Each step returns quietly if the flag is off or an object is not found.
        if (forceDisable == false)
        {
            return;
        }
        var GAMEOBJ_ROOT = "LiveGameUIRoot";
        var GameObj_ui_root_liveNotUI = GameObjectUtils.FindWithLog(GAMEOBJ_ROOT);
        if (GameObj_ui_root_liveNotUI == null)
        {
            return;
        }
        var GameObj = GameObj_ui_root_liveNotUI.FindDeep("SkipButton", true);
        if (GameObj == null)
        {
            return;
        }

        // Parks the button at (-1000, -1000), out of view.
        GameObj.SetPosition(-1000, -1000);
    }
}
