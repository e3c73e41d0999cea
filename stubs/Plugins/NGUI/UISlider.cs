// Stand-in of NGUI's UISlider: a progress bar the user can drag (no dragging here).
/// <summary>
/// A progress bar with a thumb.
/// </summary>
public class UISlider : UIProgressBar
{
}
