// Stand-in of NGUI's UIWidgetContainer: common base of the layout and input controls.
using UnityEngine;

/// <summary>
/// Base of controls that hold widgets (grids, tables, toggles, sliders, lists).
/// </summary>
public abstract class UIWidgetContainer : MonoBehaviour
{
}
