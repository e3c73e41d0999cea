/*
 * Shows a left or right scroll arrow depending on the scroll bar position, and only when the
 * scroll view can move. It is re-evaluated on each scroll bar change.
 */
using UnityEngine;
using NGUILibrary;

namespace UI
{
	public sealed class ScrollArrowBehaviour : Common.CachableMonoBehaviour
	{
		public UIScrollView mUIScrollView;
		public UIScrollBar mUIScrollBar;
		public DirType mDirType;
		EventDelegate.Callback mScrollBarOnChanged;

		public enum DirType
		{
			LEFT,
			RIGHT,
		}

		#region モノビヘイビア
		void Awake() {
			mScrollBarOnChanged = () => {
				// A missing scroll view counts as not movable, which hides the arrow.
				var shouldMove = (mUIScrollView != null ? mUIScrollView.GetShouldMove() : false);
				switch (mDirType) {
				case DirType.LEFT:
					// The left arrow shows once the bar is past 0, and the right arrow shows until
					// it reaches 1.
					gameObject.SetActive(0.0f < mUIScrollBar.value && shouldMove);
					break;
				case DirType.RIGHT:
					gameObject.SetActive(mUIScrollBar.value < 1.0f && shouldMove);
					break;
				}
			};
			EventDelegate.Add(mUIScrollBar.onChange, mScrollBarOnChanged);
		}

		/// <summary>
		/// Removes the same delegate instance that was stored in Awake.
		/// </summary>
		void OnDestroy() {
			EventDelegate.Remove(mUIScrollBar.onChange, mScrollBarOnChanged);
		}
		#endregion
	}
}
