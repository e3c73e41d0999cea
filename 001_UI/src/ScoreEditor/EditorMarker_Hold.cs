/*
 * Head of a hold marker. Init attaches the data and instantiates two children from prefabs: a back
 * marker placed holdLength above the head in local Y, and a line whose vertices join the head's
 * sprite to the back's. SetHoldTime, called when the back marker is dragged, moves the far end of
 * the line. Dragging the head changes its X and Y, stores the rounded X as Pos and the Y as time,
 * and the children move with it. _Dispose removes both children.
 */
using UnityEngine;

using UI.RhythmGame;
using SydeRel;

namespace ScoreEditor
{
    public class EditorMarker_Hold : EditorMarkerBase
    {

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="data"> 情報データ </param>
        public void Init(MusicMarkerData_Hold data, Object backPrafab ,Object linePrafab, long holdLength )
        {
            _Init( data );
            _HoldLength = holdLength;

            // 背景に表示するもの
            var obj = Instantiate(backPrafab) as GameObject;
            _backMarker = obj.GetComponent<EditorMarkerBase>();
            // Parented to the head so it follows every head move; its local Y is the hold length.
            _backMarker.SetParent(this);
            _backMarker.SetLocalScale(Vector3.one);
            _backMarker.SetLocalPosition( new Vector3( 0, _HoldLength, 0) );

            // Both sprites must be found before UpdateLine, which reads their widths.
            _front_sprite = gameObject.GetComponent<UISprite>();
            _back_sprite = _backMarker.gameObject.GetComponent<UISprite>();


            // ホールド線表示
            var obj2 = Instantiate(linePrafab) as GameObject;
            _holdLine = obj2.GetComponent<RhythmMarker_HoldLine>();
            _holdLine.SetParent(this);
            _holdLine.SetLocalScale(Vector3.one);

            // Runs last because it needs the line and both sprites.
            UpdateLine();
        }


        private long _HoldLength = 0;
        public EditorMarkerBase _backMarker;

        private RhythmMarker_HoldLine _holdLine;
        private UISprite _front_sprite;
        private UISprite _back_sprite;
        private Vector3[] _line_vert = new Vector3[6];

        
        public void SetHoldTime(long time)
        {
            _HoldLength = time;
            UpdateLine();
        }

        private void UpdateLine()
        {
            // The order is head-left, back-left, head-centre, back-centre, head-right, back-right.
            // Example: a head width of 40, a back width of 60 and a length of 300 give (-20,0),
            // (-30,300), (0,0), (0,300), (20,0), (30,300).
            _line_vert[0] = new Vector3( - _front_sprite.width/2f, 0 , 0 );
            _line_vert[1] = new Vector3( - _back_sprite.width/2f, _HoldLength , 0 );
            _line_vert[2] = Vector3.zero;
            _line_vert[3] = new Vector3( 0, _HoldLength , 0 );
            _line_vert[4] = new Vector3( _front_sprite.width/2f, 0 , 0 );
            _line_vert[5] = new Vector3( _back_sprite.width/2f, _HoldLength , 0 );

            _holdLine.SetLocalPosition( Vector3.zero );
            _holdLine.SetVertices(_line_vert);
        }



        protected override void _Dispose()
        {
            // The back marker is disposed through its own Dispose; the line is a game object that
            // only needs destroying.
            if ( _backMarker != null ) {
                _backMarker.Dispose();
                _backMarker = null;
            }
            if ( _holdLine != null ) {
                DestroyObject(_holdLine.gameObject);
                _holdLine = null;
            }
        }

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
            var d = MarkerData as MusicMarkerData_Hold;
            if ( d == null ) return;

            // オブジェクトの移動
            var pos = this.GetParent().InverseTransformPoint( UICamera.currentCamera.ScreenToWorldPoint(UICamera.currentTouch.pos) );

            // 位置の更新

            // 位置基準
            if ( _PosDragEnable ) {
                // 横移動
                this.SetLocalPositionX(pos.x);

                // Pos keeps the rounded X, so 12.6 becomes 13.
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
