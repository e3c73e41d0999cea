/*
 * Turns raw mouse and touch input into per-frame state in Update: press, hold and release flags,
 * the pointer's movement since the previous frame in pixels and in screen fractions, a two-finger
 * pinch amount, and, on release, a flick vector taken from a buffer of recent single-touch
 * samples. GetFlick and _GetFlick read that state on the release frame and sort the gesture into
 * one of iDiv angular sectors, dropping it when it is slower than a threshold. The same component
 * moves the camera: Awake caches the starting pose, SetViewMode switches between that pose and a
 * free orbit, and in Free mode Update calls UpdateRotation and applies pinch zoom every frame.
 */
using UnityEngine;
using System.Collections;

public class CameraController : MonoBehaviour
{
    public enum eViewMode
    {
        Fix = 0,
        Free
    };

    private bool mValidMouse;
    private Vector3 mMousePosition;
    private bool mValidTouch;
    private Vector3 mTouchPosition;
    private Vector3 mPreMTVector;
    private Vector3 mPreMTVectorNml;
    private Vector3 mMTVector;
    private Vector3 mMTVectorNml;
    private bool mTouchDown;
    private bool mTouch;
    private bool mTouchUp;
    private Vector3 mFlickVector;
    private int mFlickDir;
    private float mFlickDist;
    private int mTouchBuffNum = 8;
    /// <summary>
    /// Holds up to mTouchBuffNum Touch samples, oldest first, boxed in the ArrayList; Update drops
    /// index 0 when it is full and clears it only on a release that found samples.
    /// </summary>
    private ArrayList mTouchBuff = new ArrayList();
    public static float sFlickScreenDistPerSec = 0.5f;

    public bool GetTouchDown
    {
        get
        {
            return this.mTouchDown;
        }
    }
    public bool GetTouch
    {
        get
        {
            return this.mTouch;
        }
    }
    public bool GetTouchUp
    {
        get
        {
            return this.mTouchUp;
        }
    }
    public int GetFlickDir
    {
        get
        {
            return this.mFlickDir;
        }
    }
    public float GetFlickDist
    {
        get
        {
            return this.mFlickDist;
        }
    }
    public Vector3 GetFlickVector
    {
        get
        {
            return this.mFlickVector;
        }
    }
    public Vector3 GetPreMTVector
    {
        get
        {
            return this.mPreMTVector;
        }
    }
    public Vector3 GetPreMTVectorNml
    {
        get
        {
            return this.mPreMTVectorNml;
        }
    }
    public Vector3 GetMTVector
    {
        get
        {
            return this.mMTVector;
        }
    }
    public Vector3 GetMTVectorNml
    {
        get
        {
            return this.mMTVectorNml;
        }
    }
    public float GetPinchLength
    {
        get
        {
            return m_PinchLength;
        }
    }

    /// <summary>
    /// 初期化
    /// </summary>
    private void Awake()
    {
        this.mValidMouse = false;
        this.mMousePosition = Vector3.zero;
        this.mValidTouch = false;
        this.mTouchPosition = Vector3.zero;
        this.mMTVector = Vector3.zero;

        // Caches the pose and field of view that SetViewMode(Fix) restores, before the world
        // position and rotation are zeroed below; the parent transform must exist for this line to
        // work.
        m_DefaultLocalPosition = transform.localPosition;
        m_DefaultLocalRotation = transform.parent.localRotation;
        m_DefaultFov = camera.fieldOfView;
        transform.position = Vector3.zero;
        transform.eulerAngles = Vector3.zero;
    }

    /// <summary>
    /// フレーム更新
    /// </summary>
    public void Update()
    {
        // ピンチ量
        m_PinchLength = 0f;
        if ( Input.touchCount == 2 )
        {
            // Each finger's movement direction is projected onto its direction away from the
            // midpoint, so the sum runs from -2 to 2: fingers moving straight apart give 1 + 1 =
            // 2, straight together -2, sideways about 0, and a finger that did not move adds 0.
            Vector2 center_pos = Vector3.Lerp( Input.GetTouch( 0 ).position, Input.GetTouch( 1 ).position, 0.5f );
            Vector2 t0_normal = ( Input.GetTouch( 0 ).position - center_pos ).normalized;
            Vector2 t1_normal = ( Input.GetTouch( 1 ).position - center_pos ).normalized;
            m_PinchLength = Vector2.Dot( Input.GetTouch( 0 ).deltaPosition.normalized, t0_normal )
                            + Vector2.Dot( Input.GetTouch( 1 ).deltaPosition.normalized, t1_normal );
        }
        mTouchDown = Input.GetMouseButtonDown(0) || (Input.touchCount == 1 && Input.GetTouch(0).phase == TouchPhase.Began);
        bool preTouch = this.mTouch;
        this.mTouch = false;
        bool mTouch_On = false;
        // Touch state comes only from frames with exactly one touch, and every such frame is
        // buffered, Began and Ended included; with zero or several touches the mouse button alone
        // decides mTouch.
        if (Input.touchCount == 1 )
        {
            switch (Input.GetTouch(0).phase)
            {
            case TouchPhase.Began:
            case TouchPhase.Stationary:
            case TouchPhase.Moved:
                this.mTouch = true;
                mTouch_On = true;
                break;
            case TouchPhase.Ended:
                break;
            case TouchPhase.Canceled:
                break;
            }


            if (this.mTouchBuff.Count >= this.mTouchBuffNum)
            {
                this.mTouchBuff.RemoveAt(0);
            }
            Touch trgTouch = Input.GetTouch(0);
            this.mTouchBuff.Add(trgTouch);
        }
        else
        {
            this.mTouch = Input.GetMouseButton(0);
        }
        // A release is reported only on the first frame that is not touching, with at most one
        // touch (the lifting one), after a frame that was touching.
        this.mTouchUp = Input.touchCount <= 1 && !this.mTouch && preTouch == true;


        if (this.mTouchUp)
        {
            this.mFlickVector = Vector3.zero;
            // 未入力だった場合特別な処理
            if (this.mTouchBuff.Count == 0)
            {
                // With no buffered samples the flick falls back to the previous frame's movement,
                // because mMTVectorNml is not reset until further down.
                this.mFlickVector = this.mMTVectorNml;
            }
            else
            {
                // 60FPSでの補正割合
                float ifdtchr = Mathf.Clamp01((1.0f / 60.0f) / Time.deltaTime);
                // Scales how many samples to look back by frame time: at 60 FPS or faster the
                // ratio is 1, so 8 * 1 + 1 = 9 is capped to the buffer size (at most 8); at 30 FPS
                // it is 0.5, giving 5; the result is never below 1.
                int forNum = Mathf.Clamp((int)(this.mTouchBuffNum * ifdtchr + 1), 1, this.mTouchBuff.Count);
                for (int i = 0; i < forNum; i++)
                {
                    // Takes the newest Moved sample whose position differs from the last recorded
                    // touch position; the flick is last position minus that sample, in screen
                    // fractions, and stays zero if no sample qualifies.
                    Touch trgTouch = (Touch)this.mTouchBuff[this.mTouchBuff.Count - 1 - i];
                    if (trgTouch.phase == TouchPhase.Moved)
                    {
                        if (trgTouch.position.x == this.mTouchPosition.x)
                        {
                            if (trgTouch.position.y == this.mTouchPosition.y)
                            {
                                continue;
                            }
                        }
                        this.mFlickVector.x = (this.mTouchPosition.x - trgTouch.position.x) / (float)Screen.width;
                        this.mFlickVector.y = (this.mTouchPosition.y - trgTouch.position.y) / (float)Screen.height;
                        break;
                    }
                }
                this.mTouchBuff.Clear();
            }
        }

        // Saving before the reset means that on a release frame mPreMTVector still holds the last
        // drag while mMTVector becomes zero.
        this.mPreMTVector = this.mMTVector;
        this.mPreMTVectorNml = this.mMTVectorNml;
        this.mMTVector = Vector3.zero;
        this.mMTVectorNml = Vector3.zero;
        // A delta needs two touching frames in a row, since mValidTouch is set only after a
        // touching frame; the first frame of a press reports zero movement.
        if (mTouch_On && this.mValidTouch)
        {
            this.mMTVector.x = Input.GetTouch(0).position.x - this.mTouchPosition.x;
            this.mMTVector.y = Input.GetTouch(0).position.y - this.mTouchPosition.y;
            this.mMTVectorNml.x = this.mMTVector.x / (float)Screen.width;
            this.mMTVectorNml.y = this.mMTVector.y / (float)Screen.height;
        }

        if (mTouch_On)
        {
            this.mValidTouch = true;
            this.mTouchPosition = new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 0.0f);
        }
        else
        {
            this.mValidTouch = false;
        }


        // Computed after the touch delta, so a mouse held on two consecutive frames overwrites it.
        if (Input.GetMouseButton(0) && this.mValidMouse)
        {
            this.mMTVector = Input.mousePosition - this.mMousePosition;
            this.mMTVectorNml.x = this.mMTVector.x / (float)Screen.width;
            this.mMTVectorNml.y = this.mMTVector.y / (float)Screen.height;
        }

        if (Input.GetMouseButton(0))
        {
            this.mValidMouse = true;
            this.mMousePosition = Input.mousePosition;
        }
        else
        {
            this.mValidMouse = false;
        }

        if (Input.GetKeyDown(KeyCode.F12))
        {
            // Time fields are joined without zero padding, so 9:05:03.007 ends the name with
            // -9-5-3-7.png.
            Application.CaptureScreenshot("ScreenShot " + System.DateTime.Now.Year + "-" + System.DateTime.Now.Month + "-" + System.DateTime.Now.Day + "-" + System.DateTime.Now.Hour + "-" + System.DateTime.Now.Minute + "-" + System.DateTime.Now.Second + "-" + System.DateTime.Now.Millisecond + ".png");
        }

        switch ( m_ViewMode )
        {
            case eViewMode.Fix:
                break;
            case eViewMode.Free:
                UpdateRotation();
                // Spreading fingers raises the field of view by at most 0.5 × 2 = 1 degree per
                // frame and pinching lowers it, kept within 1 to 90.
                camera.fieldOfView = Mathf.Clamp( camera.fieldOfView + ( GetPinchLength * 0.5f ), 1.0f, 90.0f );
                break;
        }
    }

    /// <summary>
    /// フリック方向検出
    /// </summary>
    /// <param name="iDiv">分割数</param>
    /// <returns>方向</returns>
    public int GetFlick(int iDiv, float iSecDist)
    {
        // タッチされていない場合は処理しない
        if (!this.mTouchUp)
        {
            // The stored direction is reset to 0 on every other frame, so a flick is reported only
            // on the frame Update sets mTouchUp.
            this.mFlickDir = 0;
            return this.mFlickDir;
        }

        // The last drag before release is tried first; the buffered flick vector is tried only
        // when that gave no direction, either by pointing into a sector without a speed rule or by
        // being too slow.
        this._GetFlick(this.mPreMTVectorNml, iDiv, iSecDist);

        // フリック未取得かつMTVectorが有効な場合、取得処理
        if (this.mFlickDir == 0 && this.mFlickVector.magnitude > 0.0f)
        {
            this._GetFlick(this.mFlickVector, iDiv, iSecDist);
        }
        return this.mFlickDir;
    }

    /// <summary>
    /// フリック方向取得処理実態
    /// </summary>
    public int _GetFlick(Vector3 iVec, int iDiv, float iSecDist)
    {
        Vector3 fwork = iVec;
        // Atan2(x, y) measures clockwise from straight up, and half a sector is added so sector 1
        // is centred on up. With iDiv = 4, (1, 0) gives π/2 + π/4 = 3π/4, divided by π/2 is 1.5,
        // so direction 2; (0, -1) gives 5π/4, 2.5, direction 3.
        float ftheta = Mathf.Atan2(fwork.x, fwork.y) + (Mathf.PI / iDiv);
        if (ftheta < 0.0f)
        {
            ftheta += 2 * Mathf.PI;
        }
        if (ftheta >= 2 * Mathf.PI)
        {
            ftheta -= (2 * Mathf.PI);
        }
        this.mFlickDir = (int)(ftheta / ((2 * Mathf.PI) / iDiv)) + 1;

        this.mFlickDist = 0.0f;
        // Speed is the component along the sector's axis divided by this frame's deltaTime, in
        // screen fractions per second; directions above 4 keep speed 0 and fail any positive
        // threshold.
        switch (this.mFlickDir)
        {
            case 1:
            case 3:
                this.mFlickDist = Mathf.Abs(fwork.y / Time.deltaTime);
                break;
            case 2:
            case 4:
                this.mFlickDist = Mathf.Abs(fwork.x / Time.deltaTime);
                break;
        }

        // A zero vector falls in direction 1 with speed 0, so it is discarded whenever iSecDist is
        // positive.
        if (this.mFlickDist < iSecDist)
        {
            this.mFlickDir = 0;
        }
        return this.mFlickDir;
    }

    //--------------------------------------------------
    // フリー視点.

    float m_PinchLength = 0f;
    eViewMode m_ViewMode = eViewMode.Fix;
    Vector3 m_DefaultLocalPosition = Vector3.zero;
    Quaternion m_DefaultLocalRotation = Quaternion.identity;
    float m_DefaultFov = 0.0f;

    Vector3 mRot = Vector3.zero;
    Vector3 mRotPlus = Vector3.zero;

    public void OnClick()
    {
        switch ( m_ViewMode )
        {
            case eViewMode.Fix:
                SetViewMode( eViewMode.Free );
                break;
            case eViewMode.Free:
                SetViewMode( eViewMode.Fix );
                break;
        }
    }

    /// <summary>
    /// Fix restores the values cached in Awake; Free jumps to a set offset, identity parent
    /// rotation and a 16-degree view. mRot is not reset, so the next UpdateRotation reapplies the
    /// orbit left from the previous Free session.
    /// </summary>
    public void SetViewMode( eViewMode iMode )
    {
        m_ViewMode = iMode;
        switch ( m_ViewMode )
        {
            case eViewMode.Fix:
                transform.localPosition = m_DefaultLocalPosition;
                transform.parent.localRotation = m_DefaultLocalRotation;
                camera.fieldOfView = m_DefaultFov;
                break;
            case eViewMode.Free:
                transform.localPosition = new Vector3( 0.0f, 1.0f, -7.0f );
                transform.parent.localRotation = Quaternion.identity;
                camera.fieldOfView = 16f;
                break;
        }
    }

    public void UpdateRotation()
    {
        float Dir = -1;
        // 回転
        Vector2 Premotion = Vector2.zero;
        if ( Input.touchCount == 1 )
        {
            Premotion.x = Input.GetTouch( 0 ).deltaPosition.x / ( float )Screen.width;
            Premotion.y = Input.GetTouch( 0 ).deltaPosition.y / ( float )Screen.height;
        }

        if ( Premotion.magnitude > 0.0f )
        {
            if ( Time.deltaTime > 0f )
            {
                // Converts screen fraction to degrees at 120 per full screen, capped at 8 per
                // frame: a drag of 5% of the width gives -6 on yaw, applied as +6 through Dir. The
                // step is then divided by deltaTime to become a per-second velocity for coasting.
                mRotPlus.x = Mathf.Clamp( Premotion.y * 120.0f, -8.0f, 8.0f );
                mRotPlus.y = Mathf.Clamp( -Premotion.x * 120.0f, -8.0f, 8.0f );
                mRot += mRotPlus * Dir;
                mRotPlus /= Time.deltaTime;
            }
        }
        else
        {
            // Without a drag the velocity loses deltaTime / 0.25 of itself each frame, all of it
            // on a frame of 0.25 s or more, while still turning the camera.
            mRotPlus -= mRotPlus * Mathf.Clamp01( Time.deltaTime / 0.25f );
            mRot += mRotPlus * Dir * Time.deltaTime;
        }
        mRot.y = PiClamp( mRot.y );
        // Yaw wraps around, while pitch stops at -10 and 89 degrees.
        mRot.x = Mathf.Clamp( mRot.x, -10.0f, 89.0f );
        transform.parent.localRotation = Quaternion.Euler( mRot );
    }

    // PI以内に収める.
    private float PiClamp( float iRotate )
    {
        // Shifts by whole turns until the angle lies in (-180, 180]: 190 becomes -170, and -180
        // becomes 180 because only the second loop runs.
        for ( ; iRotate >= 180.0f; iRotate -= 360.0f )
        {
        }
        for ( ; iRotate <= -180.0f; iRotate += 360.0f )
        {
        }

        return iRotate;
    }
}
