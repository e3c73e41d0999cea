/*
 * Keeps a BoxCollider on this object sized to a UIPanel's clip region. It runs every frame and
 * also from the Resize context menu in the editor.
 */
using UnityEngine;
using SydeRel;

namespace UI
{
	public sealed class OutlineAutoAdjustCollider : Common.CachableMonoBehaviour
	{
		public UIPanel mTargetComponent;
		BoxCollider mAdjustCollider;

		#region モノビヘイビア
		//Resizeボタンが表示されるのでUnity上で位置を調整するのに使う
		[ContextMenu ("Resize")]
		public void Resize() {
			// Returns quietly if no panel or collider is present. The collider lookup is cached
			// after the first success.
			if (mTargetComponent == null) {
				return;
			}
			if (mAdjustCollider == null) {
				mAdjustCollider = gameObject.GetComponent<BoxCollider>();
			}
			if (mAdjustCollider == null) {
				return;
			}
			gameObject.SetLocalPosition(mTargetComponent.gameObject.GetLocalPosition());
			// finalClipRegion holds the centre in x and y and the size in z and w. The collider
			// gets a depth of 1.
			var param = mTargetComponent.finalClipRegion;
			mAdjustCollider.center = new Vector3(param.x, param.y);
			mAdjustCollider.size = new Vector3(param.z, param.w, 1.0f);
		}

		public void Update() {
			Resize();
		}
		#endregion
	}
}
