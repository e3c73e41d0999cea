/*
 * Costume card input hooks: three predicate delegates gate click, click-without-long-press and
 * long press, and three matching actions handle those events.
 */
using System;

namespace Common.UI {
public interface ICostumeCardUI
{
	Func<bool> mCanClick { get; set; }
	Func<bool> mCanClickWithoutLongPress { get; set; }
	Func<bool> mCanLongPress { get; set; }
	Action mClicked { get; set; }
	Action mClickedWithoutLongPress { get; set; }
	Action mLongPressed { get; set; }
	void SetCanClickAndLongPressWhenSync(bool canClickAndLongPressWhenSync);
}
}
