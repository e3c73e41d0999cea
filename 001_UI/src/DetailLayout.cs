/*
 * Immediate-mode GUI panel that edits one selected score marker. Press and click events from any
 * marker select it, and MarkerToDetail copies its data into the private fields below. Drag events
 * re-run MarkerToDetail so the panel follows the drag. Each OnGUI pass draws the fields for the
 * marker's type and then calls DetailToMarker, which writes the fields back into the data and
 * moves the scene object. The write-back is skipped while the marker is held down. A type change
 * deletes the marker through deleteEvent and asks CreateEvent for a new one.
 */
using System;
using UnityEngine;
using UI.RhythmGame;

using ScoreEditor;
using SydeRel;

[ExecuteInEditMode]
public class DetailLayout : MonoBehaviour
{
    /// <summary>
    /// Marker being edited; while null the panel draws nothing. It is replaced when a type change
    /// rebuilds the marker.
    /// </summary>
    private EditorMarkerBase _SelectMarker;
    private MARKER_TYPE _Type;
    /// <summary>
    /// Type before this frame's selection grid ran; DetailToMarker reads a difference from _Type as
    /// a request to rebuild the marker with data of the new class.
    /// </summary>
    private MARKER_TYPE _OldType;
    /// <summary>
    /// Marker time in whole beats, taken from StepTime by dividing by 480 and rounding, so writing
    /// it back can snap a marker onto a multiple of 480.
    /// </summary>
    private int _JustBeat;
    private int _ArrivalTime;
    /// <summary>
    /// Hold length in beats, shown only for HOLD markers; it stays 1 until a hold marker is loaded.
    /// </summary>
    private long _HoldBeat = 1;
    private DIR_TYPE _dir;
    private int _pos;
    /// <summary>
    /// Right and left positions, used only by SAME markers; _pos and _dir serve NORMAL and HOLD.
    /// </summary>
    private int _pos_r;
    private int _pos_l;

    /// <summary>
    /// Grid labels in order; the chosen index is cast straight to MARKER_TYPE, so this order must
    /// match the enum's first three values, and only those three can be picked.
    /// </summary>
    private string[] TYPE_TEXTS = new string[]{"通常","同時押し","長押し"};
    private string[] DIR_TEXTS = new string[]{"右","左"};

    /// <summary>
    /// Provided by the owner: builds a scene marker from data and returns it, and the result
    /// becomes the new selection after a type change.
    /// </summary>
    public delegate EditorMarkerBase CreateDelegate(MusicMarkerData data);
    public CreateDelegate CreateEvent;

    /// <summary>
    /// Called for each marker being removed, before it is disposed, so listeners still get a live
    /// object.
    /// </summary>
    public Action<EditorMarkerBase> deleteEvent;

    /// <summary>
    /// The events are static and shared by every marker, so pressing, clicking or dragging any
    /// marker drives this panel.
    /// </summary>
    void Awake() {
        // マーカードラッグイベント
        EditorMarkerBase.OnPressEvent += OnPressMarkerEvent;
        EditorMarkerBase.OnReleaseEvent += OnReleaseMarkerEvent;
        EditorMarkerBase.OnClickEvent += OnClickMarkerEvent;
        EditorMarkerBase.OnDragEvent += OnDragMarkerEvent;
    }

    // マーカープレスイベント
    private void OnPressMarkerEvent(EditorMarkerBase data)
    {
        SetSelectMarker(data);
    }

    // マーカーリリースイベント
    private void OnReleaseMarkerEvent(EditorMarkerBase data)
    {
    }

    // マーカークリックイベント
    private void OnClickMarkerEvent(EditorMarkerBase data)
    {
        SetSelectMarker(data);
    }

    // マーカードラッグイベント
    private void OnDragMarkerEvent(EditorMarkerBase data)
    {
        // Drags change the marker data directly, so the fields are reloaded from it at each drag
        // step.
        MarkerToDetail();
    }

    void OnGUI()
    {
        if ( _SelectMarker == null ) return;
        // タイプ
        if ( _Type != MARKER_TYPE.APPEAL_START && _Type != MARKER_TYPE.APPEAL_END ) {
            // APPEAL markers get no type grid, so their type cannot be changed here.
            GUI.Label(CreateRect(0, -60, 50, 20), "タイプ");
            GUILayout.BeginArea (CreateRect(65, -90, 100, 100));
            // Saving the type just before the grid lets DetailToMarker see a change made in this
            // same frame.
            _OldType = _Type;
            _Type = (MARKER_TYPE)GUILayout.SelectionGrid((int)_Type, TYPE_TEXTS, 1);
            GUILayout.EndArea ();
        }

        GUI.Label(CreateRect(0, 0, 50, 20), "拍数");
        // IntCheck turns text that will not parse, such as an empty field, into 0.
        _JustBeat = IntCheck(GUI.TextField(CreateRect(70, 0, 100, 20), _JustBeat.ToString()));

        if ( _Type != MARKER_TYPE.APPEAL_START && _Type != MARKER_TYPE.APPEAL_END ) {
            GUI.Label(CreateRect(-50, 25, 150, 20), "[発生->判定]の時間");
            _ArrivalTime = IntCheck(GUI.TextField(CreateRect(70, 25, 100, 20), _ArrivalTime.ToString()));
        }

        if ( GUI.Button(CreateRect(0, 150, 50, 20), "削除") ) {
            // Deleting clears _SelectMarker, but the rest of this pass still runs, which is why
            // the write-back below checks for null again.
            MarkerDelete();
        }

        // タイプ別
        switch (_Type) {
            case MARKER_TYPE.NORMAL : OnGUI_Normal(); break;
            case MARKER_TYPE.SAME   : OnGUI_Same(); break;
            case MARKER_TYPE.HOLD   : OnGUI_Hold(); break;
        }

        // Skipped while the marker is pressed, so panel values do not fight the drag; otherwise
        // every GUI pass writes all fields back.
        if ( _SelectMarker != null && !_SelectMarker._DragFlag ) DetailToMarker();
    }

    private void OnGUI_Common()
    {
    }

    private void OnGUI_Normal()
    {
        GUI.Label(CreateRect(0, 50, 50, 20), "位置");
        _pos = IntCheck(GUI.TextField(CreateRect(70, 50, 100, 20), _pos.ToString()));

        GUI.Label(CreateRect(0, 95, 50, 20), "方向");
        GUILayout.BeginArea (CreateRect(65, 90, 100, 100));
        _dir = (DIR_TYPE)GUILayout.SelectionGrid((int)_dir, DIR_TEXTS, 1);
        GUILayout.EndArea ();
    }

    private void OnGUI_Same()
    {
        GUI.Label(CreateRect(0, 50, 50, 20), "右位置");
        _pos_r = IntCheck(GUI.TextField(CreateRect(70, 50, 100, 20), _pos_r.ToString()));
        GUI.Label(CreateRect(0, 75, 50, 20), "左位置");
        _pos_l = IntCheck(GUI.TextField(CreateRect(70, 75, 100, 20), _pos_l.ToString()));
    }

    private void OnGUI_Hold()
    {
        GUI.Label(CreateRect(0, 50, 50, 20), "位置");
        _pos = IntCheck(GUI.TextField(CreateRect(70, 50, 100, 20), _pos.ToString()));

        GUI.Label(CreateRect(-50, 75, 150, 20), "長押し時間(拍数)");
        _HoldBeat = IntCheck(GUI.TextField(CreateRect(70, 75, 100, 20), _HoldBeat.ToString()));

        GUI.Label(CreateRect(0, 120, 50, 20), "方向");
        GUILayout.BeginArea (CreateRect(65, 90, 100, 100));
        _dir = (DIR_TYPE)GUILayout.SelectionGrid((int)_dir, DIR_TEXTS, 1);
        GUILayout.EndArea ();
    }


    public void SetSelectMarker(EditorMarkerBase select)
    {
        _SelectMarker = select;
        MarkerToDetail();
    }

    public void MarkerToDetail()
    {
        if ( _SelectMarker == null ) return;
        var d = _SelectMarker.MarkerData;
        if ( d == null ) return;

        _Type = d.MarkerType;
        _OldType = _Type;
        // Example: StepTime 1440 gives 3; StepTime 700 gives 1.458, rounded to 1.
        _JustBeat = Mathf.RoundToInt((float)d.StepTime/480);
        _ArrivalTime = d.ArrivalTime;

        switch (d.MarkerType) {
            // 通常
            case MARKER_TYPE.NORMAL :
            {
                // The as-cast relies on the data's class matching its MarkerType.
                var data = d as MusicMarkerData_Normal;
                _dir = data.Dir;
                _pos = data.Pos;
            }
            break;
            // 同時押し
            case MARKER_TYPE.SAME :
            {
                var data = d as MusicMarkerData_Same;
                _pos_r = data.RightPos;
                _pos_l = data.LeftPos;
            }
            break;
            // 長押し
            case MARKER_TYPE.HOLD :
            {
                var data = d as MusicMarkerData_Hold;
                _dir = data.Dir;
                _pos = data.Pos;
                _HoldBeat = data.HoldBeat;
            }
            break;
        }
    }

    public void DetailToMarker()
    {
        if ( _SelectMarker == null ) return;
        var d = _SelectMarker.MarkerData;
        if ( d == null ) return;

        // On a type change this builds fresh data of the new class at the old StepTime. It removes
        // the old marker and any pair, and has CreateEvent build the replacement.
        if ( _OldType != _Type ) {
            switch (_Type) {
                // 通常
                case MARKER_TYPE.NORMAL : d = new MusicMarkerData_Normal(); break;
                // 同時押し
                case MARKER_TYPE.SAME   : d = new MusicMarkerData_Same(); break;
                // ホールド
                case MARKER_TYPE.HOLD   : d = new MusicMarkerData_Hold(); break;
            }
            d.MarkerType = _Type;
            // Read before MarkerDelete, which clears _SelectMarker.
            d.SetPosition(_SelectMarker.MarkerData.StepTime);

            MarkerDelete();
            _SelectMarker = CreateEvent(d);
        }

        // Applied on every pass, so the time always equals _JustBeat times 480; for example, beat
        // 3 gives 1440.
        d.SetPosition(_JustBeat*480);
        d.ArrivalTime = _ArrivalTime;

        // Read after SetPosition, so APPEAL markers are placed at the updated time.
        var absTime = d.AbsoluteTime;
        switch (d.MarkerType) {
            // 通常
            case MARKER_TYPE.NORMAL : DetailToMarker_Normal(d as MusicMarkerData_Normal); break;
            // 同時押し
            case MARKER_TYPE.SAME : DetailToMarker_Same(d as MusicMarkerData_Same); break;
            // 長押し
            case MARKER_TYPE.HOLD : DetailToMarker_Hold(d as MusicMarkerData_Hold); break;
            // アピールスタート
            case MARKER_TYPE.APPEAL_START :
            // アピールエンド
            case MARKER_TYPE.APPEAL_END : _SelectMarker.SetLocalPositionY(absTime); break;
        }
    }

    /// <summary>
    /// Copies direction and position into the data, then puts the marker under the root for that
    /// direction at X = position and Y = time.
    /// </summary>
    private void DetailToMarker_Normal(MusicMarkerData_Normal data)
    {
        // ディッテール同期
        var absTime = data.AbsoluteTime;
        data.Dir = _dir;
        data.Pos = _pos;
        _SelectMarker.SetParent(MusicScoreRecord.GetDirRootObject(_dir));
        _SelectMarker.SetLocalPositionX(_pos);
        _SelectMarker.SetLocalPositionY(absTime);
    }
    private void DetailToMarker_Same(MusicMarkerData_Same data)
    {
        // ディッテール同期
        var absTime = data.AbsoluteTime;
        // A SAME selection is an EditorMarker_SameTime; its _dir decides which value is its own X
        // and which belongs to its pair.
        var marker = _SelectMarker as EditorMarker_SameTime;
        data.RightPos = _pos_r;
        data.LeftPos = _pos_l;
        // If this marker is on the right side it takes _pos_r and the pair takes _pos_l; otherwise
        // the other way round.
        if ( marker._dir == DIR_TYPE.RIGTH ) {
            marker.SetLocalPositionX(_pos_r);
            marker._pear.SetLocalPositionX(_pos_l);
        }else{
            marker.SetLocalPositionX(_pos_l);
            marker._pear.SetLocalPositionX(_pos_r);
        }
        // Both markers get the same Y, so the pair stays at one time.
        marker.SetLocalPositionY(absTime);
        marker._pear.SetLocalPositionY(absTime);
    }
    private void DetailToMarker_Hold(MusicMarkerData_Hold data)
    {
        // ディッテール同期
        var absTime = data.AbsoluteTime;
        data.Dir = _dir;
        data.Pos = _pos;
        data.HoldBeat = _HoldBeat;
        _SelectMarker.SetParent(MusicScoreRecord.GetDirRootObject(_dir));
        _SelectMarker.SetLocalPositionX(_pos);
        _SelectMarker.SetLocalPositionY(absTime);

        // ホールドマーカーならば背景のYを変更する
        {
            var marker = _SelectMarker as EditorMarker_Hold;
            if ( marker != null ) {
                // The back marker is a child of the head, so its local Y is the hold length
                // converted from beats into the same units as the head's Y, at the default BPM.
                marker._backMarker.SetLocalPositionY(SoundCalcs.TimeCalc(_HoldBeat, MusicScoreEditor.GetDefaultBPM()));
            }
        }
    }

    /// <summary>
    /// Removes the selected marker from the scene and clears the selection; it needs a current
    /// selection.
    /// </summary>
    private void MarkerDelete()
    {
        // ペアマーカーを持っていたら先に削除
        {
            var marker = _SelectMarker as EditorMarker_SameTime;
            if ( marker != null ) {
                // The pair goes first, while the selected marker still holds it; each marker is
                // passed to deleteEvent before Dispose destroys it.
                deleteEvent(marker._pear);
                marker._pear.Dispose();
                marker._pear = null;
            }
        }
        deleteEvent(_SelectMarker);
        _SelectMarker.Dispose();
        _SelectMarker = null;
    }

    private Rect CreateRect( float left, float top, float width, float height )
    {
        // Every rect is an offset from this object's local position, so moving the object moves
        // the whole panel.
        var pos = transform.localPosition;
        return new Rect(left+pos.x,top+pos.y,width,height);
    }

    private int IntCheck(string text)
    {
        int res;
        // A parse failure gives 0 instead of throwing, so empty or non-numeric input resets a
        // field to 0.
        if ( !int.TryParse(text, out res) ) res = 0;
        return res;
    }

    private float FloatCheck(string text)
    {
        float res;
        if ( !float.TryParse(text, out res) ) res = 0;
        return res;
    }
}
