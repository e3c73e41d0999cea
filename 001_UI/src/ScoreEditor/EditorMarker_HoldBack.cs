/*
 * Back end of a hold marker, living as a child of the head's game object. It has no data of its
 * own: presses and drags are reported as the parent marker, so listeners select the head. A
 * vertical drag sets the hold length, and horizontal movement is ignored.
 */
using UnityEngine;

using UI.RhythmGame;
using SydeRel;

namespace ScoreEditor
{
    public class EditorMarker_HoldBack : EditorMarkerBase
    {

        protected override void _Dispose(){}

        //-----------------------------------------------------
        // プレス開始イベント
        //-----------------------------------------------------
        protected override void PressTrigger()
        {
            var parent = this.GetParent().GetComponent<EditorMarkerBase>();
            // Without a marker component on the parent, nothing is reported.
            if ( parent == null ) return;

            OnPressEvent(parent);
        }

        //-----------------------------------------------------
        // プレス終了イベント
        //-----------------------------------------------------
        protected override void ReleaseTrigger()
        {
        }

        //-----------------------------------------------------
        // ドラック中
        //-----------------------------------------------------
        protected override void OnDrag( Vector2 delta )
        {
            var parent = this.GetParent().GetComponent<EditorMarkerBase>();
            if ( parent == null ) return;
            var d = parent.MarkerData as MusicMarkerData_Hold;
            if ( d == null ) return;

            // オブジェクトの移動
            var pos = this.GetParent().InverseTransformPoint( UICamera.currentCamera.ScreenToWorldPoint(UICamera.currentTouch.pos) );

            // 位置の更新
            // 時間基準
            if ( _TimeDragEnable ) {
                // 縦移動
                var bpm = MusicScoreEditor.GetDefaultBPM();
                // Y is turned into beats and back into time at the default BPM, so the end sits
                // exactly at the time of the stored HoldBeat.
                var beat = SoundCalcs.BeatCalc((long)pos.y,bpm);
                var time = SoundCalcs.TimeCalc(beat,bpm);
                this.SetLocalPositionY(time);
                d.HoldBeat = beat;

                // ホールド線の表示を更新
                var holdLine = parent.gameObject.GetComponent<EditorMarker_Hold>();
                if ( holdLine != null ) {
                    // Keeps the head's line ending at the new back position.
                    holdLine.SetHoldTime(time);
                }
            }

            // The parent is reported so DetailLayout reloads the head's data, including the new
            // HoldBeat.
            OnDragEvent(parent);
        }
    }
}
