/*
 * Editor marker of the appeal-end type that can only be dragged vertically, in time. A press is
 * passed to the shared OnPressEvent, and release does nothing. While dragging, the pointer is
 * mapped into the parent's local space and the marker's Y follows it. That Y then becomes the
 * data's time at the default BPM, and OnDragEvent lets listeners refresh.
 */
using UnityEngine;

using UI.RhythmGame;
using SydeRel;

namespace ScoreEditor
{
    public class EditorMarker_AppealEnd : EditorMarkerBase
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
            var d = MarkerData;
            // A marker without data ignores drags.
            if ( d == null ) return;

            // オブジェクトの移動
            var pos = this.GetParent().InverseTransformPoint( UICamera.currentCamera.ScreenToWorldPoint(UICamera.currentTouch.pos) );

            // 位置の更新

            // 時間基準
            if ( _TimeDragEnable ) {
                // 縦移動
                this.SetLocalPositionY(pos.y);
                // Y is truncated to a whole number before conversion, so 250.7 becomes 250.
                d.SetTime((long)this.GetLocalPositionY(), MusicScoreEditor.GetDefaultBPM() );
            }

            // Raised even when time dragging is off and nothing moved.
            OnDragEvent(this);

        }
    }
}
