/*
 * One marker of a simultaneous-press pair. Each marker knows which side it stands for (_dir) and
 * its partner (_pear), set by Init and SetPear. A horizontal drag writes this marker's X into
 * RightPos or LeftPos depending on its side. A vertical drag moves both markers to the same Y and
 * stores the time, so the pair stays at one time.
 */
using UnityEngine;

using UI.RhythmGame;
using SydeRel;

namespace ScoreEditor
{
    public class EditorMarker_SameTime : EditorMarkerBase
    {

        public DIR_TYPE _dir;
        public EditorMarker_SameTime _pear;
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="data"> 情報データ </param>
        public void Init(MusicMarkerData_Same data, DIR_TYPE dir)
        {
            _Init( data );
            _dir = dir;
        }

        /// <summary>
        /// The partner must be set before any vertical drag, which moves it without a null check.
        /// </summary>
        public void SetPear(EditorMarker_SameTime pear)
        {
            _pear = pear;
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
            var d = MarkerData as MusicMarkerData_Same;
            if ( d == null ) return;

            // オブジェクトの移動
            var pos = this.GetParent().InverseTransformPoint( UICamera.currentCamera.ScreenToWorldPoint(UICamera.currentTouch.pos) );

            // 位置の更新

            // 位置基準
            if ( _PosDragEnable ) {
                // 横移動
                this.SetLocalPositionX(pos.x);

                // 座標セット
                if ( _dir == DIR_TYPE.RIGTH ) {
                    // Example: a right-side marker dragged to X 33.4 sets RightPos 33, and LeftPos
                    // is left unchanged.
                    d.RightPos = Mathf.RoundToInt(this.GetLocalPositionX());
                } else {
                    d.LeftPos = Mathf.RoundToInt(this.GetLocalPositionX());
                }
            }
            // 時間基準
            if ( _TimeDragEnable ) {
                // 縦移動
                this.SetLocalPositionY(pos.y);
                // Copied from this marker's Y after it moves, so both hold exactly the same value.
                _pear.SetLocalPositionY(this.GetLocalPositionY());

                d.SetTime((long)this.GetLocalPositionY(), MusicScoreEditor.GetDefaultBPM() );
            }

            OnDragEvent(this);

        }
    }
}
