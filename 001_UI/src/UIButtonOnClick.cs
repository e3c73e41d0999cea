/*
 * Turns the OnClick, OnPress, OnDoubleClick, OnMouseOver and OnMouseOut messages this GameObject
 * receives into C# events that pass the GameObject to each subscriber. Each raise is skipped when
 * nothing is subscribed, so listeners can attach at any time.
 */
using UnityEngine;

public class UIButtonOnClick : MonoBehaviour
{
    public delegate void OnClickEvent(GameObject obj);
    public delegate void OnPressEvent(GameObject obj);
    public delegate void OnReleaseEvent(GameObject obj);
    public delegate void OnDoubleClickEvent(GameObject obj);
    public delegate void OnMouseOverEvent(GameObject obj);
    public delegate void OnMouseOutEvent(GameObject obj);

    public event OnClickEvent onClickEvent;
    public event OnPressEvent onPressEvent;
    public event OnReleaseEvent onReleaseEvent;
    public event OnDoubleClickEvent onDoubleClickEvent;
    public event OnMouseOverEvent onMouseOverEvent;
    public event OnMouseOutEvent onMouseOutEvent;


    void OnDestroy()
    {
        if (onClickEvent != null) { onClickEvent = null; }
    }


    void OnClick()
    {
        if (onClickEvent != null) { onClickEvent(gameObject); }
    }
    void OnPress(bool presed)
    {
        // A press message with false raises the release event instead of the press event.
        if (presed == true) {
            if (onPressEvent != null) { onPressEvent(gameObject); }
        }
        else
        {
            OnRelease();
        }
    }
    void OnRelease()
    {
        if (onReleaseEvent != null) { onReleaseEvent(gameObject); }
    }
    void OnDoubleClick()
    {
        if (onDoubleClickEvent != null) { onDoubleClickEvent(gameObject); }
    }
    void OnMouseOver()
    {
        if (onMouseOverEvent != null) { onMouseOverEvent(gameObject); }
    }
    void OnMouseOut()
    {
        if (onMouseOutEvent != null) { onMouseOutEvent(gameObject); }
    }
}
