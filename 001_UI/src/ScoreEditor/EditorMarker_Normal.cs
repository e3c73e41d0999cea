/*
 * Editor marker of the normal type, draggable in both axes. A press goes to the shared
 * OnPressEvent and release does nothing. During a drag the pointer is mapped into the parent's
 * local space. With position dragging on, X follows it and the rounded X becomes Pos; with time
 * dragging on, Y follows it and becomes the data's time at the default BPM. OnDragEvent then lets
 * DetailLayout reread the data.
 */
using UnityEngine;

using UI.RhythmGame;
using SydeRel;

namespace ScoreEditor
{
    public class EditorMarker_Normal : EditorMarkerBase
    {
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="data"> 情報データ </param>
        public void Init(MusicMarkerData data)
        {
            _Init( data );
        }
        

        protected override void _Dispose() {}

        //-----------------------------------------------------
        // プレス開始イベント
        //-----------------------------------------------------
        protected override void PressTrigger()
        {
            OnPressEvent(this);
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
            var d = MarkerData as MusicMarkerData_Normal;
            // Drags are ignored when the data is not normal-type data.
            if ( d == null ) return;

            // オブジェクトの移動
            var pos = this.GetParent().InverseTransformPoint( UICamera.currentCamera.ScreenToWorldPoint(UICamera.currentTouch.pos) );

            // 位置の更新

            // 位置基準
            if ( _PosDragEnable ) {
                // 横移動
                this.SetLocalPositionX(pos.x);

                // Example: an X of 12.4 stores Pos 12.
                d.Pos = (Mathf.RoundToInt(this.GetLocalPositionX()));
            }
            // 時間基準
            if ( _TimeDragEnable ) {
                // 縦移動
                this.SetLocalPositionY(pos.y);
                d.SetTime((long)this.GetLocalPositionY(), MusicScoreEditor.GetDefaultBPM() );
            }

            OnDragEvent(this);

        }
    }
}
