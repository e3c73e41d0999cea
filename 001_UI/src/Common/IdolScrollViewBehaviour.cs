/*
 * Applies the global scroll-view settings to the UIScrollView on this object, turns on culling
 * while dragging for its panel and sets the panel's clip softness. It then removes itself, so the
 * work happens once at Awake. If the UIScrollView or UIPanel is missing, it removes itself early
 * and keeps whatever it had already applied.
 */
using UnityEngine;

namespace Common {
	public sealed class IdolScrollViewBehaviour : CachableMonoBehaviour {
		void Awake() {
			UIScrollView uiScrollView = GetComponent<UIScrollView>();
			if(uiScrollView == null) {
				Destroy(this);
				return;
			}

			uiScrollView.dragEffect = Settings.GlobalSettings.ScrollViewDragEffect;
			uiScrollView.scrollWheelFactor = Settings.GlobalSettings.ScrollViewScrollWheelFactor;
			uiScrollView.momentumAmount = Settings.GlobalSettings.ScrollViewMomentumAmount;
			uiScrollView.restrictWithinPanel = Settings.GlobalSettings.ScrollViewRestrictWithinPanel;
			uiScrollView.disableDragIfFits = Settings.GlobalSettings.ScrollViewDisableDragIfFits;
			uiScrollView.smoothDragStart = Settings.GlobalSettings.ScrollViewSmoothDragStart;
			uiScrollView.iOSDragEmulation = Settings.GlobalSettings.ScrollViewiOSDragEmulation;

			UIPanel panel = uiScrollView.GetComponent<UIPanel>();
			if (panel != null) {
				panel.cullWhileDragging = true;
			}

			UIPanel uiPanel = GetComponent<UIPanel>();
			if(uiPanel == null) {
				Destroy(this);
				return;
			}

			uiPanel.clipSoftness = Settings.GlobalSettings.ScrollViewClipSoftness;
			Destroy(this);
		}
	}
}
