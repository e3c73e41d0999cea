/*
 * Defers deactivation of a GameObject by one frame and lets a later SafeActive cancel it, using
 * one shared set of pending objects; the Component overloads forward to the owning GameObject.
 */
using System.Collections.Generic;
using Common;
using SydeRel;
using UnityEngine;

namespace SydeRel;

/// <summary>
/// GameObjectとComponent用のアクセス変更
/// </summary>
public static partial class GameObjectExtensions
{
    /// <summary>
    /// Objects waiting for a deferred deactivation. SafeActive removes an entry, so the callback
    /// scheduled by SafeDeactive finds nothing and leaves the object active. Duplicate SafeDeactive
    /// calls add one entry, and only the first callback to run acts on it.
    /// </summary>
    private static readonly HashSet<GameObject> mDeactivating = new HashSet<GameObject>();

    public static void SafeActive(this GameObject self)
    {
        mDeactivating.Remove(self);
        self.SetActive(true);
    }

    public static void SafeDeactive(this GameObject self)
    {
        mDeactivating.Add(self);
        CoroutineUtils.CallWaitForOneFrame(() =>
        {
            // A SafeActive in between cancels the waiting deactivation.
            if (mDeactivating.Remove(self) && self != null)
            {
                self.SetActive(false);
            }
        });
    }
}

/// <summary>
/// GameObjectとComponent用のアクセス変更
/// </summary>
public static partial class ComponentExtensions
{
    public static void SafeActive(this Component self)
    {
        self.gameObject.SafeActive();
    }

    public static void SafeDeactive(this Component self)
    {
        self.gameObject.SafeDeactive();
    }
}
