/*
 * Base for live-menu UI roots, giving subclasses helpers to find label, scroll and sprite widgets
 * inside a named child group, easing curves, an on-screen debug log with millisecond timing, and
 * spawning or removing a loading overlay. D_Init caches the debug label that D_VLog and
 * D_EndMeasure write to. D_StartMeasure and D_EndMeasure share _measureTimer, so each measurement
 * needs a start first.
 */
using Common.UI;
using SydeRel;
using System;
using UnityEngine;

namespace UI.LiveMenu {
	public class LiveMenuUIRootBase : Common.UIRootBase {

		protected const string PREFAB_LOADING_VIEW = "2D/UI/LiveMenuUI/Prefab/LoadView";

		public bool _isDebugLog;

		// shared

		private LabelUI _debugInfoLabel;

		private float _measureTimer;

		/// <summary>
		/// Returns null when either the group or the target inside it is missing, so callers must
		/// null-check the result.
		/// </summary>
		protected Common.UI.LabelUI FindGroupLabelUI(string groupName, string targetName) {
			var group_object = gameObject.FindDeep(groupName);
			if (group_object == null) {
				return null;
			}
			if (group_object.FindGameObject(targetName) == null) {
				return null;
			}
			return new LabelUI(group_object, targetName);
		}

		protected Common.UI.ScrollUI FindGroupScrollUI(string groupName, string targetName) {
			var group_object = gameObject.FindDeep(groupName);
			if (group_object == null) {
				return null;
			}
			if (group_object.FindGameObject(targetName) == null) {
				return null;
			}
			return new ScrollUI(group_object, targetName);
		}

		protected Common.UI.SpriteUI FindGroupSpriteUI(string groupName, string targetName) {
			var group_object = gameObject.FindDeep(groupName);
			if (group_object == null) {
				return null;
			}
			if (group_object.FindGameObject(targetName) == null) {
				return null;
			}
			return new SpriteUI(group_object, targetName);
		}

		/// <summary>
		/// t is elapsed time, b the start value, c the change and d the duration; at t = d/2, t
		/// becomes 1, takes the second branch as -1, and yields b + c/2.
		/// </summary>
		protected float EaseCubicInOut(float t, float b, float c, float d) {
			t /= d / 2;
			if (t < 1) return c / 2 * t * t * t + b;
			t -= 2;
			return c / 2 * (t * t * t + 2) + b;
		}

		protected float EaseQuinticInOut(float t, float b, float c, float d) {
			t /= d / 2;
			if (t < 1)
				return c / 2 * t * t * t * t * t + b;
			t -= 2;
			return c / 2 * (t * t * t * t * t + 2) + b;
		}

		protected float EaseQuinticOut(float t, float b, float c, float d) {
			// t/d - 1 maps elapsed time onto -1..0, so t = 0 gives b and t = d gives b + c.
			return c * ((t = t / d - 1) * t * t * t * t + 1) + b;
		}

		// routines

		protected void D_Init() {			
			var obj = this.FindDeep("__DebugLabel__");
			// Without the label the field stays null and D_VLog does nothing.
			_debugInfoLabel = obj != null ? new LabelUI(obj) : null;
			if(_debugInfoLabel == null) {
				return;
			}

			_debugInfoLabel.SetText(string.Empty);
			_debugInfoLabel.SetActive(_isDebugLog);
		}

		protected void D_VLog(string msg, bool isNewLine = true, bool isClear = false) {
			if (_isDebugLog == false) return;
			if (_debugInfoLabel == null) return;

			if(isClear) {
				_debugInfoLabel.SetText(string.Empty);
			}

			AddText(_debugInfoLabel, msg);
			if(isNewLine) {
				AddText(_debugInfoLabel, "\n");
			}
		}

		protected void AddText(LabelUI l, string msg) {
			// Rewrites the whole text on each call, so the log keeps growing until a call with
			// isClear.
			l.SetText(l.Text + msg);
		}

		protected void D_StartMeasure() {
			_measureTimer = Time.realtimeSinceStartup;
		}

		protected void D_EndMeasure(string msg) {
			var time = Time.realtimeSinceStartup - _measureTimer;
			// Seconds become milliseconds, so 0.0123 is shown as "12.30ms".
			time *= 1000.0f;
			D_VLog(msg + " : " + time.ToString("0.00") + "ms");
		}

		protected void ShowLoadingView(ref MonoBehaviour thisBhvr, ref GameObject loading_view, Action complete) {
			var prefab = ResourcesUtils.LoadWithLog<GameObject>(PREFAB_LOADING_VIEW);
			loading_view = UnityEngine.Object.Instantiate(prefab) as GameObject;
			// The instance goes under the "Front" child, and complete runs right after, in the
			// same call.
			loading_view.SetParent(thisBhvr.Find("Front"));
			complete.Call();
		}

		protected void HideLoadingView(ref GameObject loading_view) {
			if (loading_view == null) return;
			UnityEngine.Object.Destroy(loading_view);
		}
	}
}
