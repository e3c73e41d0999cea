using SydeRel;
using UnityEngine;

/// <summary>
/// 对象的基类
/// 对象可见性检测
/// </summary>
public class BecameVisibleBehaviour<T> : MonoBehaviour where T : Behaviour
{

    // 对象是否可见的计数
    private int mVisibleCount;

    // 受当前管理的组件
    private T mBehaviour;


    private void Start()
    {

        mBehaviour = gameObject.GetComponent<T>();
        var renderers = gameObject.GetComponentsInChildren<Renderer>();
        if (null != renderers)
        {
            renderers.ForEach(render =>
            {
                // One RendererEvents is shared per renderer, so several watchers can subscribe to
                // the same renderer's events.
                var rendererEvents = render.SafeGetComponent<RendererEvents>();
                rendererEvents.OnBecameInvisibleEvents += OnBecameInvisibleEvents;
                rendererEvents.OnBecameVisibleEvents += OnBecameVisibleEvents;
            });
        }
    }

    // When the renderer is no longer visible by any camera.
    // 表示本组件，当前的渲染组件不可见
    private void OnBecameInvisibleEvents()
    {      
        // The count goes up and down once per renderer, so the behaviour stays enabled while any
        // one of them is still seen by a camera.
        mVisibleCount--;
        EnableCheck();
    }

    // As soon as the Renderer is visible on any camera.
    // 表示本组件，当前的渲染组件可见
    private void OnBecameVisibleEvents()
    {
        mVisibleCount++;
        EnableCheck();
    }

    // 进行有效性检查
    private void EnableCheck()
    {
        // The count starts at zero, so the behaviour stays as it is until the first visibility
        // event arrives.
        mBehaviour.enabled = mVisibleCount > 0;
    }
}
