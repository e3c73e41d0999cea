/*
 * Relays Unity's OnBecameVisible and OnBecameInvisible messages for this GameObject's renderer to
 * subscribers through two events.
 */
using SydeRel;
using System;
using UnityEngine;

/// <summary>
/// 组件可见性的变更触发的响应
/// </summary>
public class RendererEvents : MonoBehaviour 
{

    public event Action OnBecameInvisibleEvents;
    public event Action OnBecameVisibleEvents;

    private void OnBecameInvisible()
    {
        OnBecameInvisibleEvents.Call();
    }

    private void OnBecameVisible()
    {
        OnBecameVisibleEvents.Call();
    }

}
