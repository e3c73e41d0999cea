/*
 * Spins, pans and zooms the costume camera from the input listener's notifications. Drags and
 * released flicks turn the camera's parent about the world Y axis, and a flick keeps turning while
 * it decays each frame. Pinch and two-finger drag move the camera's local position inside fixed
 * bounds.
 */
using System;
using UnityEngine;

public sealed class CostumeViewCameraController : MonoBehaviour, IDisposable
{
    private const float SPEED = 0.2f;                       // ドラッグの移動関係のスピード
    private const float mStrength = 6f;                     // 指を書ける力
    /// <summary>
    /// Any flick past the mStrength check has a squared length above 36, so clamping it to FORCE
    /// always gives 10. The flick is rescaled to length 10 and only its y share is added to the
    /// inertia; e.g. (0, 8) adds -10 and (6, 8) adds -8. The total is then clamped to plus or minus
    /// AMOUNT.
    /// </summary>
    private const float FORCE = 10f;                        // 指を書ける力の加速度
    private const float AMOUNT = 20f;                       // 慣性の最大値
    /// <summary>
    /// At 0.99 per frame, an inertia of 10 takes about 690 frames to fall below the 0.01 cut-off.
    /// </summary>
    private const float mDecay = 0.99f;                     // 減衰力
    private const float CAMERA_X_MAX = 0.25f;               // 3DカメラのX座標の最大値
    private const float CAMERA_X_MIN = -0.25f;              // 3DカメラのX座標の最小値
    private const float CAMERA_Y_MAX = 1.5f;                // 3DカメラのY座標の最大値
    private const float CAMERA_Y_MIN = 0.5f;                // 3DカメラのY座標の最小値
    private const float CAMERA_Z_MAX = 5f;                  // 3DカメラのZ座標の最大値
    /// <summary>
    /// A pinch lowers z by 0.005 per pixel of distance change; e.g. +20 lowers it by 0.1, within
    /// this 2 to 5 range.
    /// </summary>
    private const float CAMERA_Z_MIN = 2f;                  // 3DカメラのZ座標の最小値

    // 慣性の回転力
    private float mInertia = 0f;

    // イベント管理クラス
    private CostumeViewInputListener inputListener;

    // カメラ
    public Camera TargetCamera { get; set; }

    /// <summary>
    /// 初期化処理.
    /// </summary>
    private void Awake()
    {
        // This Awake runs before the listener's Start, so these subscriptions exist when Start
        // copies them into the touch tracker.
        inputListener = gameObject.AddComponent<CostumeViewInputListener>();
        inputListener.OnDragEvent += OnDragEvent;
        inputListener.OnTapEvent += OnTapEvent;
        inputListener.OnDragReleaseEvent += OnDragReleaseEvent;
        inputListener.OnPinchEvent += OnPinchEvent;
        inputListener.OnPinchDragEvent += OnPinchDragEvent;
    }

    // Use this for initialization
    private void Start()
    {
    }

    /// <summary>        
    /// リソース解放        
    /// </summary>        
    public void Dispose()
    {
    }

    // Update is called once per frame
    private void Update()
    {
        // 慣性がある場合
        if (Mathf.Abs(mInertia) > 0)
        {
            // 慣性を回転の力に変換
            TargetCamera.transform.parent.Rotate(0, mInertia, 0, Space.World);

            // 力を徐々に弱くする
            mInertia *= mDecay;

            // 0.01f未満だったら
            if (0.01f > Mathf.Abs(mInertia))
            {
                // 慣性を0にする
                mInertia = 0;
            }
        }
    }

    /// <summary>タップのイベント</summary>        
    private void OnTapEvent(Vector3 value)
    {
        // A tap stops any ongoing flick spin.
        mInertia = 0f;
    }

    /// <summary>ドラッグのイベント</summary>        
    private void OnDragEvent(Vector3 value)
    {
        float x = 0;
        // Only the vertical delta turns the parent around world Y; e.g. a delta y of 10 turns it
        // by -2 degrees.
        float y = -value.y * SPEED;
        float z = 0;

        TargetCamera.transform.parent.Rotate(x, y, z, Space.World);
    }

    /// <summary>ドラッグをやめたときのイベント</summary>        
    private void OnDragReleaseEvent(Vector2 value)
    {
        // 一定以上は
        if (value.magnitude > mStrength)
        {
            // 移動のベクトル
            var amount = Mathf.Clamp(value.sqrMagnitude, 0f, FORCE);

            // Vector2の正規化
            value.Normalize();

            // 移動のベクトルを足して、ベクトルを整える
            value *= amount;

            // 慣性を足す
            mInertia += -value.y;

            // 最大値の制限
            mInertia = Mathf.Clamp(mInertia, -AMOUNT, AMOUNT);
        }
    }

    /// <summary>ズームしたときのイベント</summary>        
    private void OnPinchEvent(float value)
    {
        // ズーム量を決める
        value *= 0.005f;

        // ズーム処理
        OnMoveCameraEvent(TargetCamera.transform.localPosition.x, TargetCamera.transform.localPosition.y, TargetCamera.transform.localPosition.z - value);
    }

    /// <summary>ドラッグをしたときのイベント</summary>        
    private void OnPinchDragEvent(Vector2 value)
    {
        // The axes are crossed. The pan's y moves the camera in x, scaled by CAMERA_Z_MAX over the
        // viewport width in pixels. The pan's x moves y by one unit per viewport height. E.g. a
        // full-width 1080-pixel viewport turns a pan y of 10 into an x step of about 0.046.
        var x = value.y * (CAMERA_Z_MAX / (Screen.width * TargetCamera.rect.width));
        var y = value.x * (1f / (Screen.height * TargetCamera.rect.height));

        // 3Dカメラの移動関数をコール
        OnMoveCameraEvent(TargetCamera.transform.localPosition.x + x, TargetCamera.transform.localPosition.y + y, TargetCamera.transform.localPosition.z);
    }

    /// <summary>3Dカメラの移動計算</summary>        
    /// <param name="x">横位置（左右）の座標</param>        
    /// <param name="y">高さ位置（上下）の座標</param>        
    /// <param name="z">奥行位置（前後）の座標</param>        
    private void OnMoveCameraEvent(float x, float y, float z)
    {
        if (Mathf.Abs(z) <= 0.05f)
        {
            z = 0f;
        }
        // 3Dカメラの移動制限
        x = Mathf.Clamp(x, CAMERA_X_MIN, CAMERA_X_MAX);
        // All three coordinates are clamped to the box set by the constants, so pinch and pan
        // cannot push the camera outside it.
        y = Mathf.Clamp(y, CAMERA_Y_MIN, CAMERA_Y_MAX);
        z = Mathf.Clamp(z, CAMERA_Z_MIN, CAMERA_Z_MAX);

        // 3dカメラを移動する
        TargetCamera.transform.localPosition = new Vector3(x, y, z);
    }
}
