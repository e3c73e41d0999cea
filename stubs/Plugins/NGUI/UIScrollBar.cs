// Stand-in of NGUI's UIScrollBar: a slider that shows a scroll view's position (no dragging here).
/// <summary>
/// A scroll view's bar: value is the scroll position.
/// </summary>
public class UIScrollBar : UISlider
{
}
