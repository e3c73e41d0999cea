/*
 * Holds one chart-recording session as a singleton. Init loads the marker prefabs, builds marker
 * objects for the chart's existing MusicMarkerData entries and starts the BGM. update is fed the
 * playback time each frame: it scrolls both marker roots down by that time, and key presses add
 * markers at that time. Each marker is added to the music data's sequence and its GameObjects to
 * _MarkerObjectList. Destroy disposes those objects and closes the session. UISetting finds the
 * two static marker roots once and routes the DetailLayout's create and delete events through the
 * same sequence and list.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using MusicSequenceLib;
using UI.RhythmGame;
using Common;
using ScoreEditor;

public class MusicScoreRecord : SingletonTemplate<MusicScoreRecord> {
	private string _bgm_cue_name;
	private string _bgm_cue_sheet_name;
	private RhythmGameMusicData _musicData;
	/// <summary>
	/// Guards against a second Init before Destroy and makes update and Destroy no-ops outside a
	/// session.
	/// </summary>
	private bool _isInit = false;
	/// <summary>
	/// Set by UISetting and not cleared by Destroy, so the roots are found and the DetailLayout
	/// handlers added only once for the singleton's lifetime.
	/// </summary>
	public bool _refSettingFlag = false;

	/// <summary>
	/// Static so that GetDirRootObject can hand them out; LEFT markers are placed under
	/// _MarkerRoot_R and all others under _MarkerRoot_L.
	/// </summary>
	static private GameObject _MarkerRoot_L;
	static private GameObject _MarkerRoot_R;
	
	private UnityEngine.Object _RhythmMarkerNormalPrefab;
	private UnityEngine.Object _RhythmMarkerSameTimePrefab;
    private UnityEngine.Object _RhythmMarkerHoldPrefab;
    private UnityEngine.Object _RhythmMarkerHoldBackPrafab;
    private UnityEngine.Object _RhythmMarkerHoldLinePrafab;
    private UnityEngine.Object _RhythmMarkerAppealStartPrefab;
    private UnityEngine.Object _RhythmMarkerAppealEndPrefab;

    /// <summary>
    /// Every marker GameObject made in this session; a same-time marker adds two entries.
    /// </summary>
    private List<GameObject> _MarkerObjectList = new List<GameObject>();


	//=========================================================
	public bool Init(string bgm_name, string bgm_cue_sheet_name, RhythmGameMusicData musicData) {
		// Returning false here makes the editor hide the record UI again.
		if (_isInit) {
			return false;
		}
		if (bgm_name == null || bgm_name == string.Empty) {
			return false;
		}
		_isInit = true;
		_bgm_cue_name = bgm_name;
		_bgm_cue_sheet_name = bgm_cue_sheet_name;
		_musicData = musicData;

		// Must come before any CreateMarker call, because markers are parented under the roots
		// that UISetting finds.
		UISetting();
		_RhythmMarkerNormalPrefab = ResourcesUtils.LoadAssetAtPathWithLog<UnityEngine.Object>("Assets/Prefabs/UI/MusicScoreEditor/EditorMarker_Normal.prefab");
		_RhythmMarkerSameTimePrefab = ResourcesUtils.LoadAssetAtPathWithLog<UnityEngine.Object>("Assets/Prefabs/UI/MusicScoreEditor/EditorMarker_SameTime.prefab");
        _RhythmMarkerHoldPrefab = ResourcesUtils.LoadAssetAtPathWithLog<UnityEngine.Object>("Assets/Prefabs/UI/MusicScoreEditor/EditorMarker_Hold.prefab");
        _RhythmMarkerHoldBackPrafab = ResourcesUtils.LoadAssetAtPathWithLog<UnityEngine.Object>("Assets/Prefabs/UI/MusicScoreEditor/EditorMarker_HoldBack.prefab");
        _RhythmMarkerHoldLinePrafab = ResourcesUtils.LoadAssetAtPathWithLog<UnityEngine.Object>("Assets/Prefabs/UI/MusicScoreEditor/EditorHoldLine.prefab");
        _RhythmMarkerAppealStartPrefab = ResourcesUtils.LoadAssetAtPathWithLog<UnityEngine.Object>("Assets/Prefabs/UI/MusicScoreEditor/EditorMarker_AppealStart.prefab");
        _RhythmMarkerAppealEndPrefab = ResourcesUtils.LoadAssetAtPathWithLog<UnityEngine.Object>("Assets/Prefabs/UI/MusicScoreEditor/EditorMarker_AppealEnd.prefab");

        // Only entries that are MusicMarkerData get a marker; other sequence entries are skipped.
        foreach (var data in musicData.MusicSeqMgr.ToSequenceArray()) {
            var markerData = data as MusicMarkerData;
            if (markerData == null) {
                continue;
            }
            CreateMarker(markerData);
        }
		// All BGM is stopped first so only the recorded cue plays.
		SoundManager.StopBgm();
		SoundManager.PlayBgm(_bgm_cue_name, _bgm_cue_sheet_name);
		return true;
	}
	
	public void Destroy() {
		if (!_isInit) {
			return;
		}

		SoundManager.StopBgm(_bgm_cue_name);
		// Disposal goes through each object's EditorMarkerBase; the list is then emptied so a new
		// session starts with none.
		foreach(var obj in _MarkerObjectList) {
			obj.GetComponent<EditorMarkerBase>().Dispose();
		}
		_MarkerObjectList.Clear(); 

		_isInit = false;
	}

	public void update(long now_time) {
		// The roots are null until UISetting has run, so the scroll is skipped until then.
		if (!_isInit || !_refSettingFlag) {
			return;
		}
		// Scrolling the roots by the time lines up markers placed at y = AbsoluteTime, e.g. at
		// 12000 a marker at 12000 sits at y 0 in root space.
		var Off = (float)now_time;
		_MarkerRoot_L.SetLocalPositionY(-Off);
        _MarkerRoot_R.SetLocalPositionY(-Off);

        UpdateKeyboradInput(now_time);
    }

    private void UpdateKeyboradInput(long now_time) {
        if (Input.GetKeyDown(KeyCode.Z)) {
            // Z adds a normal LEFT marker at the current time, with its position set to 0 and its
            // time set using the editor's default BPM; M adds the RIGTH one.
            var data = new MusicMarkerData_Normal();
            data.SetTime(now_time, MusicScoreEditor.GetDefaultBPM());
            data.MarkerType = MARKER_TYPE.NORMAL;
            data.Dir = DIR_TYPE.LEFT;
            data.Pos = 0;
            _musicData.MusicSeqMgr.AddSequence(data);
            CreateMarker(data);
        }
        if (Input.GetKeyDown(KeyCode.M)) {
            var data = new MusicMarkerData_Normal();
            data.SetTime(now_time, MusicScoreEditor.GetDefaultBPM());
            data.MarkerType = MARKER_TYPE.NORMAL;
            data.Dir = DIR_TYPE.RIGTH;
            data.Pos = 0;
            _musicData.MusicSeqMgr.AddSequence(data);
            CreateMarker(data);
        }
        if (Input.GetKeyDown(KeyCode.Q)) {
            var data_seqs = _musicData.MusicSeqMgr.ToSequenceArray();
            // At most one appeal start is kept: the first one in the sequence is removed from both
            // the sequence and the list, but only if its GameObject is found, before the new one
            // is added.
            var remove_data = data_seqs.FirstOrDefault(seq => seq as MusicMarkerData_AppealStart != null);
            if (remove_data != null) {
                var remove_obj = _MarkerObjectList.FirstOrDefault(obj => {
                    var script = obj.GetComponent<EditorMarkerBase>();
                    if (script == null) {
                        return false;
                    }
                    return script.MarkerData == remove_data;
                });
                if (remove_obj != null) {
                    _musicData.MusicSeqMgr.DeleteSequence(remove_data);
                    _MarkerObjectList.Remove(remove_obj);
                    // DestroyImmediate removes the object within this frame.
                    GameObject.DestroyImmediate(remove_obj);
                }
            }
            var data = new MusicMarkerData_AppealStart();
            data.SetTime(now_time, MusicScoreEditor.GetDefaultBPM());
            data.MarkerType = MARKER_TYPE.APPEAL_START;
            _musicData.MusicSeqMgr.AddSequence(data);
            CreateMarker(data);
        }
        if (Input.GetKeyDown(KeyCode.W)) {
            var data_seqs = _musicData.MusicSeqMgr.ToSequenceArray();
            // Same replacement rule for the single appeal end marker.
            var remove_data = data_seqs.FirstOrDefault(seq => seq as MusicMarkerData_AppealEnd != null);
            if (remove_data != null) {
                var remove_obj = _MarkerObjectList.FirstOrDefault(obj => {
                    var script = obj.GetComponent<EditorMarkerBase>();
                    if (script == null) {
                        return false;
                    }
                    return script.MarkerData == remove_data;
                });
                if (remove_obj != null) {
                    _musicData.MusicSeqMgr.DeleteSequence(remove_data);
                    _MarkerObjectList.Remove(remove_obj);
                    GameObject.DestroyImmediate(remove_obj);
                }
            }
            var data = new MusicMarkerData_AppealEnd();
            data.SetTime(now_time, MusicScoreEditor.GetDefaultBPM());
            data.MarkerType = MARKER_TYPE.APPEAL_END;
            _musicData.MusicSeqMgr.AddSequence(data);
            CreateMarker(data);
        }
    }
	
    //=========================================================
	private void UISetting() {
		if (_refSettingFlag) {
			return;
		}
		_refSettingFlag = true;

		_MarkerRoot_L = GameObjectUtils.FindWithLog("MarkerRoot_L");
		_MarkerRoot_R = GameObjectUtils.FindWithLog("MarkerRoot_R");
	
		var DetailLayout = GameObjectUtils.FindWithLog("DetailLayoutRoot").GetComponent<DetailLayout>();
		// The layout's new markers go into the sequence first, and the created EditorMarkerBase is
		// returned to the layout.
		DetailLayout.CreateEvent += (MusicMarkerData data) => {
            _musicData.MusicSeqMgr.AddSequence(data);
			return CreateMarker(data);
		};
		// Removes the data from the sequence and the GameObject from the list; the GameObject
		// itself is not destroyed here.
		DetailLayout.deleteEvent += (EditorMarkerBase data) => {
			_musicData.MusicSeqMgr.DeleteSequence(data.MarkerData);
			_MarkerObjectList.Remove(data.gameObject);
		};
	}


	private EditorMarkerBase CreateMarker(MusicMarkerData data) {
		EditorMarkerBase obj = null;
		// Any other MarkerType yields null, and an "as" cast of a mismatched data type passes null
		// to the builder.
		switch(data.MarkerType) {
		case MARKER_TYPE.NORMAL: obj = _MakeNormalMarker(data as MusicMarkerData_Normal, _RhythmMarkerNormalPrefab );
			break;
		case MARKER_TYPE.SAME: obj = _MakeSameMarker(data as MusicMarkerData_Same, _RhythmMarkerSameTimePrefab );
			break;
        case MARKER_TYPE.HOLD: obj = _MakeHoldMarker(data as MusicMarkerData_Hold, _RhythmMarkerHoldPrefab);
            break;
        case MARKER_TYPE.APPEAL_START: obj = _MakeAppealStartMarker(data as MusicMarkerData_AppealStart, _RhythmMarkerAppealStartPrefab);
            break;
        case MARKER_TYPE.APPEAL_END: obj = _MakeAppealEndMarker(data as MusicMarkerData_AppealEnd, _RhythmMarkerAppealEndPrefab);
            break;
        }
		return obj;
	}


	private EditorMarker_Normal _MakeNormalMarker(MusicMarkerData_Normal data, UnityEngine.Object MarkResoure) {
		var localScale = UnityEngine.Vector3.one;
		var obj = (GameObject)UnityEngine.Object.Instantiate(MarkResoure);

		_MarkerObjectList.Add(obj);
		// LEFT goes under the right root, as in GetDirRootObject.
		if (data.Dir == DIR_TYPE.LEFT) {
			obj.SetParent(_MarkerRoot_R);
		}
		else {
			obj.SetParent(_MarkerRoot_L);
		}
		obj.SetLocalScale(localScale);

		// x is the lane position and y the absolute time, so vertical distance is in the same
		// units that update scrolls by.
		var pos = new Vector3(data.Pos, data.AbsoluteTime, 0);
		var marker = obj.GetComponent<EditorMarker_Normal>();
		obj.SetLocalPosition(pos);
        marker.Init(data);

		return marker;
	}

	private EditorMarker_SameTime _MakeSameMarker(MusicMarkerData_Same data, UnityEngine.Object MarkResoure_same) {
		var localScale = UnityEngine.Vector3.one;
		var obj = (GameObject)UnityEngine.Object.Instantiate(MarkResoure_same);
		// A same-time marker gets one object on each root, linked to each other with SetPear; the
		// right one is returned.
		var obj2 = (GameObject)UnityEngine.Object.Instantiate(MarkResoure_same);
		_MarkerObjectList.Add(obj);
		_MarkerObjectList.Add(obj2);

		//右 
		obj.SetParent(_MarkerRoot_R);
		obj.SetLocalScale(localScale);

		var pos = new Vector3(data.RightPos, data.AbsoluteTime, 0);
		var marker = obj.GetComponent<EditorMarker_SameTime>();
		obj.SetLocalPosition(pos);
        marker.Init(data, DIR_TYPE.RIGTH);
		//左
		obj2.SetParent(_MarkerRoot_L);
		obj2.SetLocalScale(localScale);
		
		var pos2 = new Vector3(data.LeftPos, data.AbsoluteTime, 0);
		var marker2 = obj2.GetComponent<EditorMarker_SameTime>();
		obj2.SetLocalPosition(pos2);
        marker2.Init(data, DIR_TYPE.LEFT);

		marker.SetPear(marker2);
		marker2.SetPear(marker);

		return marker;
	}

    private EditorMarker_Hold _MakeHoldMarker(MusicMarkerData_Hold data, UnityEngine.Object MarkResoure_hold)
    {
        var localScale = UnityEngine.Vector3.one;
        var obj = (GameObject)UnityEngine.Object.Instantiate(MarkResoure_hold);
        _MarkerObjectList.Add(obj);

        if (data.Dir == DIR_TYPE.LEFT)
        {
            obj.SetParent(_MarkerRoot_R);
        }
        else
        {
            obj.SetParent(_MarkerRoot_L);
        }
        obj.SetLocalScale(localScale);

        var pos = new Vector3(data.Pos, data.AbsoluteTime, 0);
        var marker = obj.GetComponent<EditorMarker_Hold>();
        obj.SetLocalPosition(pos);
        // The hold length is passed as HoldBeat converted with the editor's default BPM, together
        // with the back and line prefabs.
        marker.Init(data, _RhythmMarkerHoldBackPrafab, _RhythmMarkerHoldLinePrafab, SoundCalcs.TimeCalc(data.HoldBeat, MusicScoreEditor.GetDefaultBPM()));

        return marker;
    }

    private EditorMarker_AppealStart _MakeAppealStartMarker(MusicMarkerData data, UnityEngine.Object MarkResoure_AppealStart)
    {
        var localScale = UnityEngine.Vector3.one;
        var obj = (GameObject)UnityEngine.Object.Instantiate(MarkResoure_AppealStart);
        _MarkerObjectList.Add(obj);

        //真ん中
        obj.SetParent(_MarkerRoot_R);
        obj.SetLocalScale(localScale);

        // Appeal markers sit at a fixed x of -285 under the right root; the end marker uses the
        // same placement.
        var pos = new Vector3(-285, data.AbsoluteTime, 0);
        var marker = obj.GetComponent<EditorMarker_AppealStart>();
        obj.SetLocalPosition(pos);
        marker.Init(data);

        return marker;
    }

    private EditorMarker_AppealEnd _MakeAppealEndMarker(MusicMarkerData data, UnityEngine.Object MarkResoure_AppealEnd)
    {
        var localScale = UnityEngine.Vector3.one;
        var obj = (GameObject)UnityEngine.Object.Instantiate(MarkResoure_AppealEnd);
        _MarkerObjectList.Add(obj);

        //真ん中
        obj.SetParent(_MarkerRoot_R);
        obj.SetLocalScale(localScale);

        var pos = new Vector3(-285, data.AbsoluteTime, 0);
        var marker = obj.GetComponent<EditorMarker_AppealEnd>();
        obj.SetLocalPosition(pos);
        marker.Init(data);

        return marker;
    }

    /// <summary>
    /// Returns the same root that the builders use for a direction, so LEFT maps to _MarkerRoot_R.
    /// </summary>
    static public GameObject GetDirRootObject(DIR_TYPE dir) {
        if (dir == DIR_TYPE.LEFT) {
            return _MarkerRoot_R;
        }
        else {
            return _MarkerRoot_L;
        }
    }
}
