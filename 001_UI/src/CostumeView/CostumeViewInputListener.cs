/*
 * Turns per-frame touch polling into tap, drag, drag-release, pinch and two-finger drag
 * notifications for the costume viewer. CostumeViewInputListener owns a Touch tracker and a Mouse
 * tracker and forwards their events through its own events. Its Update drives only the Touch
 * tracker. Touch keeps drag and pinch flags between frames, so it can tell a fresh touch from a
 * continuing one and raise a release once the last finger lifts. Handlers must be attached to the
 * listener's events before its Start runs, because Start forwards the delegates as they stand at
 * that moment.
 */
using UnityEngine;

public sealed class CostumeViewInputListener : MonoBehaviour
{
    // イベントの処理
    public delegate void TapEvent(Vector3 value);

    public delegate void DragEvent(Vector3 value);

    public delegate void DragReleaseEvent(Vector2 value);

    public delegate void PinchEvent(float value);

    public delegate void PinchDragEvent(Vector2 value);

    /// <summary>
    /// シングルタップのイベント
    /// </summary>
    public event TapEvent OnTapEvent = delegate { };

    /// <summary>
    /// ドラッグのイベント
    /// </summary>
    public event DragEvent OnDragEvent = delegate { };

    /// <summary>
    /// ドラッグリリースのイベント
    /// </summary>
    public event DragReleaseEvent OnDragReleaseEvent = delegate { };

    /// <summary>
    /// ピンチのイベント
    /// </summary>
    public event PinchEvent OnPinchEvent = delegate { };

    /// <summary>
    /// ピンドラッグのイベント
    /// </summary>
    public event PinchDragEvent OnPinchDragEvent = delegate { };

    // マウスイベント
    private CostumeView.Mouse mouse = new CostumeView.Mouse();

    // タッチイベント
    private CostumeView.Touch touch = new CostumeView.Touch();

    // Use this for initialization
    private void Awake()
    {
    }

    // Use this for initialization
    private void Start()
    {
        // シングルマウスへの通知設定
        mouse.OnTapEvent += OnTapEvent;
        // Each += copies the listener event's current invocation list into the tracker, so a
        // handler added to the listener after Start is never reached from the trackers.
        mouse.OnDragEvent += OnDragEvent;
        mouse.OnDragReleaseEvent += OnDragReleaseEvent;

        // タッチの通知
        touch.OnTapEvent += OnTapEvent;
        touch.OnDragEvent += OnDragEvent;
        touch.OnDragReleaseEvent += OnDragReleaseEvent;
        touch.OnPinchEvent += OnPinchEvent;
        touch.OnPinchDragEvent += OnPinchDragEvent;
    }

    // Update is called once per frame
    private void Update()
    {
        //  移動
        touch.Update();
    }
}

namespace CostumeView
{
    /// <summary>
    /// タッチイベント
    /// </summary>
    public sealed class Touch
    {
        // タッチイベントのイベント通知

        // タップした時のイベント
        public event CostumeViewInputListener.TapEvent OnTapEvent = delegate { };

        // ドラッグした時のイベント
        public event CostumeViewInputListener.DragEvent OnDragEvent = delegate { };

        // ドラッグ離したときのイベント
        public event CostumeViewInputListener.DragReleaseEvent OnDragReleaseEvent = delegate { };

        // ピンチイベント
        public event CostumeViewInputListener.PinchEvent OnPinchEvent = delegate { };

        // ピンチイベント
        public event CostumeViewInputListener.PinchDragEvent OnPinchDragEvent = delegate { };

        // 指を動かすフラグ
        private bool mIsDrag = false;

        // ピンチしたかのフラグ
        private bool mIsPinch = false;

        // ２点の距離
        private float mDistance;

        // ピンチの中心点
        private Vector2 mCenter = new Vector2();

        // １つ前の座標
        private Vector2 mPrevPosition = new Vector2();

        // 方向
        private Vector2 mDirection = new Vector2();

        // Update
        public void Update()
        {
            // モバイルのタッチ数の取得
            if (Input.touchCount == 0)
            {
                // A release is raised only when a single-finger drag ends. MultiTouchEvent clears
                // mIsDrag, so lifting the fingers after a pinch raises none. Both flags are reset
                // here so the next touch starts fresh.
                if (mIsDrag && !mIsPinch)
                {
                    // 指をはなしたことにする
                    TouchReleaseEvent();
                }

                // フラグとダウンフラグを外して終了する
                mIsDrag = false;
                mIsPinch = false;
            }
            else if (2 <= Input.touchCount)
            {
                // 2本指以上のマルチタッチイベント
                MultiTouchEvent();
            }
            else if (Input.touchCount == 1)
            {
                // シングルタップ
                SingleTouchEvent();
            }
        }

        /// <summary>
        /// On the first frame of a touch this raises a tap and seeds the previous position. On that
        /// frame and every later one it raises a drag with the delta since the previous frame,
        /// including zero deltas while the finger rests.
        /// </summary>
        private void SingleTouchEvent()
        {
            // ピンチのときはドラッグの処理をしない
            if (mIsPinch)
            {
                // After a pinch, a single remaining finger is ignored until all fingers lift and
                // Update clears mIsPinch, so the leftover finger does not jerk the view.
                return;
            }

            // 指を取る
            var touch = Input.touches[0];

            // ドラッグしていないフラグだったら、シングルのタップイベントを起こして、ドラッグに入るから
            if (mIsDrag == false)
            {
                // ドラッグ開始または終了時の座標を保存する 
                mPrevPosition = Input.mousePosition;

                // シングルタップ通知
                OnTapEvent(Input.mousePosition);
            }

            // ドラッグ開始
            mIsDrag = true;

            // タッチ座標のXY取得
            var dirX = mPrevPosition.x - touch.position.x;
            // The delta is previous minus current, so moving right or up gives negative values;
            // e.g. previous (100, 200) and a touch at (130, 190) give (-30, 10).
            var dirY = mPrevPosition.y - touch.position.y;

            // ドラッグリリース用
            mDirection = new Vector2(dirX, dirY);

            // ドラッグのイベント処理
            var value = new Vector3(dirX, dirY, 0);

            // The same delta was kept in mDirection, so the release after lifting can pass on the
            // last frame's movement for inertia.
            OnDragEvent(value);

            // ドラッグし続けていたら前回の座標を保存する
            mPrevPosition = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        }

        /// <summary>
        /// Reports half of the movement of the two fingers' midpoint as a pan every frame. It
        /// reports the change in finger distance as a pinch only when that pan's length is at most
        /// 10; e.g. a distance going from 300 to 320 gives +20. mDistance is updated either way.
        /// </summary>
        private void MultiTouchEvent()
        {
            // ２番目の指の入力があった
            var touch1 = Input.touches[0];
            // If either finger has just touched down, distance and center are re-seeded, so that
            // frame reports a zero pan and a zero pinch instead of a jump.
            var touch2 = Input.touches[1];

            // タッチ開始時は、距離と中心座標を初期化する
            if (touch1.phase == TouchPhase.Began || touch2.phase == TouchPhase.Began)
            {
                // ２点間の距離の取得
                mDistance = Vector2.Distance(touch1.position, touch2.position);

                // 中心の座標の取得
                mCenter = (touch1.position + touch2.position) * 0.5f;
            }

            // 中心の座標の再取得
            var onCenter = (touch1.position + touch2.position) * 0.5f;

            // Lerp from zero at 0.5 halves the midpoint movement; e.g. a midpoint shift of (20,
            // -8) gives a pan of (10, -4).
            var dragValue = Vector2.Lerp(Vector2.zero, onCenter - mCenter, 0.5f);

            // 中心の座標の更新
            mCenter = onCenter;

            // ピンドラッグ
            OnPinchDragEvent(dragValue);

            // 位置の距離を計算する
            var onDistance = Vector2.Distance(touch1.position, touch2.position);

            // ドラッグ量が小さければ
            if (Mathf.Abs(Vector2.Distance(Vector2.zero, dragValue)) <= 10f)
            {
                // ２点間の距離の差分をピンチ量として通知する
                OnPinchEvent(onDistance - mDistance);
            }

            // １つ前の距離を保存
            mDistance = onDistance;

            // ドラッグフラグをやめる
            mIsDrag = false;

            // ピンチフラグを立てる
            mIsPinch = true;
        }

        /// <summary>指を離した時のイベント</summary>
        private void TouchReleaseEvent()
        {
            // 指を離したのでイベントを実装する、慣性を足したいから
            OnDragReleaseEvent(mDirection);
        }
    }

    /// <summary>
    /// マウスイベント
    /// </summary>
    public sealed class Mouse
    {
        // マウスイベントのイベント通知

        // マウスをクリックした時のイベント
        public event CostumeViewInputListener.TapEvent OnTapEvent = delegate { };

        // マウスをドラッグした時のイベント
        public event CostumeViewInputListener.DragEvent OnDragEvent = delegate { };

        // ドラッグ離したときのイベント
        public event CostumeViewInputListener.DragReleaseEvent OnDragReleaseEvent = delegate { };

        // マウスを下げているかのフラグ
        private bool mIsDown = false;

        // １つ前の座標
        private Vector2 mPrevPosition = new Vector2();

        // マウスからの方向
        private Vector2 mDirection = new Vector2();

        /// <summary>
        /// A press seeds the position and clears the last delta. Every held frame, the press frame
        /// included, raises a drag with the previous-minus-current delta. A button-up raises a tap
        /// if the button was down, then a drag release.
        /// </summary>
        public void Update()
        {
            // クリック時の処理
            if (Input.GetMouseButtonDown(0))
            {
                MouseDownEvent();
            }

            // クリックが離れた時の処理
            if (Input.GetMouseButtonUp(0))
            {
                MouseUpEvent();
            }

            // ドラッグしているかのフラグが入っているか
            if (mIsDown)
            {
                // 座標取得
                var dirX = mPrevPosition.x - Input.mousePosition.x;
                var dirY = mPrevPosition.y - Input.mousePosition.y;

                // ドラッグリリース用
                mDirection = new Vector2(dirX, dirY);

                // ドラッグのイベント処理
                var value = new Vector3(dirX, dirY, 0);
                OnDragEvent(value);

                // マウスドラッグの際の座標を保存
                mPrevPosition = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
            }
        }

        /// <summary>シングルクリックの処理</summary>
        private void MouseDownEvent()
        {
            // マウスの座標を保存した
            mPrevPosition = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
            // Clearing the direction means a click without movement releases with a zero vector.
            mDirection = Vector2.zero;
            // ドラッグのフラグを有効にする
            mIsDown = true;
        }

        /// <summary>クリックを離した時のイベント</summary>
        private void MouseUpEvent()
        {
            // クリックを離したらイベントを発火する
            if (mIsDown)
            {
                // Here the tap is tied to button-up, whereas the touch tracker raises it on
                // touch-down.
                OnTapEvent(Input.mousePosition);
            }

            // The release below is raised on every button-up, carrying whatever delta was last
            // stored.
            mIsDown = false;
            // ドラッグ停止のイベントを発行する
            OnDragReleaseEvent(mDirection);
        }
    }
}
