/*
 * Activation helpers for GameObjects and Components: activation happens at once, while
 * deactivation is handed to CoroutineUtils.CallWaitForOneFrame as a callback, and the Component
 * versions forward to their GameObject.
 */
using Common;
using SydeRel;
using UnityEngine;

namespace SydeRel;

/// <summary>
/// GameObjectとComponent用のアクセス変更
/// </summary>
public static partial class GameObjectExtensions
{
    public static void SafeActive(this GameObject self)
    {
        self.SetActive(true);
    }

    public static void SafeDeactive(this GameObject self)
    {
        // The null check skips an object that Unity has destroyed before the deferred callback
        // runs.
        CoroutineUtils.CallWaitForOneFrame(() =>
        {
            if (self != null)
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
