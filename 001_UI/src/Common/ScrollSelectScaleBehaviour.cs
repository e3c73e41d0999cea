/*
 * Eases the object's x and y scale between DefaultScale and TargetScale depending on IsSelected,
 * using an ElasticMover as the spring. Update sets the mover's target from the selection flag,
 * steps the mover and writes its Scale to the transform. It also copies Deceleration and Friction
 * into the mover every frame, so inspector edits take effect at once. Enabling or disabling snaps
 * the scale back to DefaultScale; Unity calls OnEnable before Start, so Start then re-applies the
 * same defaults.
 */
using SydeRel;
using UnityEngine;

namespace Common
{
    /// <summary>
    /// SPoT選択時拡大する.
    /// </summary>
    [RequireComponent(typeof(UIWidget))]
    public sealed class ScrollSelectScaleBehaviour : CachableMonoBehaviour
    {
        // 拡大状態での描画優先度オフセット
        public int TargetDepthOffset;

        // 拡大率
        public float TargetScale = 1.2f;

        // 非選択時拡大率
        public float DefaultScale = 0.8f;

        // 減速度
        public float Deceleration = 0.8f;

        // 摩擦力
        public float Friction = 0.1f;

        // 最小値状態でのオフセット
        public Vector2 MinStatePosOffset = new Vector2(0f, 0f);

        // 最大値状態でのオフセット
        public Vector2 MaxStatePosOffset = new Vector2(0f, 0f);

        // 拡大縮小処理
        private readonly ElasticMover mElasticMover = new ElasticMover(0f, 0f, 0f, 0f);

        /// <summary>
        /// 拡大率.
        /// </summary>
        public float Scale => mElasticMover.Scale;

        /// <summary>
        /// 選択されているかどうか.
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// 初期化処理.
        /// </summary>
        private void Start()
        {
            // 拡大率を初期化
            mElasticMover.Scale = DefaultScale;
            mElasticMover.TargetScale = DefaultScale;

            mElasticMover.Deceleration = Deceleration;
            mElasticMover.Friction = Friction;

            // Start runs after OnEnable, so a selection set before the first frame is cleared here
            // and must be set again afterwards.
            IsSelected = false;
        }

        /// <summary>
        /// 更新処理.
        /// </summary>
        private void Update()
        {
            // 選択状況に合わせて拡大率を調整する.
            if (IsSelected)
            {
                mElasticMover.TargetScale = TargetScale;
            }
            else
            {
                mElasticMover.TargetScale = DefaultScale;
            }

            mElasticMover.Deceleration = Deceleration;
            mElasticMover.Friction = Friction;

            // 拡大縮小
            mElasticMover.Update();
            // Only x and y follow the mover; z keeps its current value.
            transform.localScale = new Vector3(mElasticMover.Scale, mElasticMover.Scale, transform.localScale.z);
        }

        /// <summary>
        /// 初期化.
        /// </summary>
        private void Init()
        {
            // The mover's amplitude is cleared along with its scale and target, so nothing from
            // before a disable carries into the next enable.
            mElasticMover.Amplitude = 0f;
            mElasticMover.Scale = DefaultScale;
            mElasticMover.TargetScale = DefaultScale;
            transform.localScale = new Vector3(mElasticMover.Scale, mElasticMover.Scale, transform.localScale.z);
        }

        /// <summary>
        /// パラメータが調整された時に呼ばれるメソッド.
        /// </summary>
        private void OnValidate()
        {
            // Clamp01 keeps both values between 0 and 1 after inspector edits; for example, 1.3
            // becomes 1 and -0.2 becomes 0.
            Deceleration = Mathf.Clamp01(Deceleration);
            Friction = Mathf.Clamp01(Friction);
        }

        /// <summary>
        /// 有効化された時に.
        /// </summary>
        private void OnEnable()
        {
            // 初期化.
            Init();
        }

        /// <summary>
        /// 無効化された時に.
        /// </summary>
        private void OnDisable()
        {
            // 初期化
            Init();
        }
    }
}
