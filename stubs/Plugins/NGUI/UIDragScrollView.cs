// Stand-in of NGUI's UIDragScrollView: marks an object whose drags scroll a scroll view (no dragging here).
using UnityEngine;

/// <summary>
/// Lets drags on this object scroll the scroll view above it.
/// </summary>
public class UIDragScrollView : MonoBehaviour
{
}
