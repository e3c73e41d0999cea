/*
 * Start finds every Animation and Animator under this object and adds a matching visibility
 * component to each one's GameObject, once, so their enabling can follow renderer visibility.
 */
using SydeRel;
using UnityEngine;

/// <summary>
/// 主要用于优化观众的消耗
/// 当观众对应的MeshRenderer不可见的是否关闭动画以及动作逻辑
/// </summary>
public class AudienceBehaviour : MonoBehaviour
{
    // 观众posture的动画组件
    private Animation[] mAnimations;

    // 观众的动画组件
    private Animator[] mAnimators;

    private void Start()
    {

        // 获取观众的动画组件
        mAnimations = GetComponentsInChildren<Animation>();
        if (null != mAnimations)
        {
            mAnimations.ForEach(anim =>
            {
                // A GameObject holding several Animation components gets one added component per
                // Animation, since this runs once per element.
                anim.gameObject.AddComponent<AnimationBecameVisibleBehaviour>();
            });
        }

        // 获取观众的动画组件
        mAnimators = GetComponentsInChildren<Animator>();
        if (null != mAnimators)
        {
            mAnimators.ForEach(anim =>
            {
                anim.gameObject.AddComponent<AnimatorBecameVisibleBehaviour>();
            });
        }
    }

}
