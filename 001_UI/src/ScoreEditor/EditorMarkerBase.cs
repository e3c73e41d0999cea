/*
 * Base class for draggable score-editor markers. It holds the marker's data, turns a press message
 * into the subclass's press or release trigger, and raises the static click event. The four static
 * events and the two drag flags are shared by all markers, so one listener or switch governs every
 * instance.
 */
using UnityEngine;

using UI.RhythmGame;
using SydeRel;

namespace ScoreEditor
{
    public abstract class EditorMarkerBase : MonoBehaviour 
    {
        // マーカーの情報データ
        public MusicMarkerData MarkerData{ get; protected set; }

        // マーカードラッグイベント
        public static System.Action<EditorMarkerBase> OnPressEvent;
        public static System.Action<EditorMarkerBase> OnReleaseEvent;
        public static System.Action<EditorMarkerBase> OnClickEvent;
        public static System.Action<EditorMarkerBase> OnDragEvent;

        /// <summary>
        /// True while the marker is held down; DetailLayout skips writing panel values back while
        /// it is set.
        /// </summary>
        public bool _DragFlag = false;

        /// <summary>
        /// Static, so switching one off disables that axis of dragging for every marker.
        /// </summary>
        public static bool _TimeDragEnable = true;
        public static bool _PosDragEnable = true;

        //-----------------------------------------------------
        // 初期化
        //-----------------------------------------------------
        protected void _Init(MusicMarkerData data)
        {
            MarkerData = data;
        }

        public void Dispose()
        {
            // The game object is destroyed at once, then the subclass cleanup runs, such as
            // removing a hold marker's back marker and line.
            DestroyImmediate(gameObject);
            _Dispose();
        }

        protected virtual void _Dispose(){}

        //-----------------------------------------------------
        // プレス開始イベント
        //-----------------------------------------------------
        void OnPress(bool isDown)
        {
            _DragFlag = isDown;
            // ドラックスタート
            if ( isDown ) {
                PressTrigger();
            // ドラック終了
            }else{
                ReleaseTrigger();
            }
        }

        //-----------------------------------------------------
        // クリックイベント
        //-----------------------------------------------------
        void OnClick()
        {
            // Invoked without a null check, so a listener must be subscribed before any click.
            OnClickEvent(this);
        }

        protected abstract void PressTrigger();
        protected abstract void ReleaseTrigger();

        protected abstract void OnDrag( Vector2 delta );
    }
}
