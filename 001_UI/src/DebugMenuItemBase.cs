/*
 * Declares an abstract UIRootBase subclass that adds nothing but an empty protected constructor.
 */
using Common;
using Common.UI;
using SydeRel;
using UnityEngine;

/// <summary>
/// Only subclasses can create instances, because the class is abstract and its constructor is
/// protected.
/// </summary>
public abstract class DebugMenuItemBase : UIRootBase
{
    //============================================================
    // メソッド
    //============================================================
    #region メソッド
    protected DebugMenuItemBase(){}
    #endregion
}
