namespace AnimationOrTween
{
	/// <summary>
	/// Event notification type -- when something happens on screen, it sends out an event to be
	/// processed by subscribing objects. This type is returned by the PlayTween function so
	/// that calling code can figure out whether the tween still exists or not (as it only exists
	/// for 1 frame due to its asynchronous nature).
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Values run from 0 in declaration order. The True and False variants split hover, press,
		/// activate and select by the state they report.
		/// </summary>
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}
}
