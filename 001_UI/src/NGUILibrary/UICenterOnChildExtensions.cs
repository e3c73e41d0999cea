/*
 * Extension methods for UICenterOnChild that add GameObject and child-index overloads of CenterOn,
 * an immediate variant that sets springStrength to float.MaxValue around the call, and a variant
 * that also detaches onCenter for that call. The GameObject and index overloads all pass into the
 * Transform versions.
 */
namespace NGUILibrary {
	using UnityEngine;
	public static class UICenterOnChildExtensions {
		public static void RecenterIfNotNull(this UICenterOnChild self) {
			if (self == null) {
				return;
			}
			self.Recenter();
		}
		public static void CenterOn(this UICenterOnChild self, GameObject target) {
			self.CenterOn(target.transform);
		}
		public static void CenterOn(this UICenterOnChild self, int index) {
			// Only an empty child list is skipped; any other index must lie between 0 and
			// childCount - 1.
			if (self.transform.childCount == 0) {
				return;
			}
			self.CenterOn(self.transform.GetChild (index));
		}
		public static void CenterOnImmediate(this UICenterOnChild self, Transform target) {
			// The previous strength is saved and put back once CenterOn returns, so the component
			// keeps its configured spring for later moves.
			var m = self.springStrength;
			self.springStrength = float.MaxValue;
			self.CenterOn(target);
			self.springStrength = m;
		}
		public static void CenterOnImmediate(this UICenterOnChild self, GameObject target) {
			self.CenterOnImmediate(target.gameObject.transform);
		}
		public static void CenterOnImmediate(this UICenterOnChild self, int index) {
			if (self.transform.childCount == 0) {
				return;
			}
			self.CenterOnImmediate(self.transform.GetChild (index));
		}
		public static void CenterOnImmediateWithoutCallback(this UICenterOnChild self, Transform target) {
			// The callback is cleared for the duration of the call, so no onCenter handler runs
			// for this move, and is then restored.
			var m = self.onCenter;
			self.onCenter = null;
			self.CenterOnImmediate(target);
			self.onCenter = m;
		}
		public static void CenterOnImmediateWithoutCallback(this UICenterOnChild self, GameObject target) {
			self.CenterOnImmediateWithoutCallback(target.transform);
		}
		public static void CenterOnImmediateWithoutCallback(this UICenterOnChild self, int index) {
			if (self.transform.childCount == 0) {
				return;
			}
			self.CenterOnImmediateWithoutCallback(self.transform.GetChild (index));
		}
	}
}
