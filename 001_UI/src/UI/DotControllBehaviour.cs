/*
 * Anchors a sprite to its parent UIPanel's top or bottom, depending on whether the sprite fits in
 * the panel's view. Start removes the component if either the panel or the sprite is missing. It
 * then waits for the atlas sprite to record its height, so mHeight stays 0 until that happens.
 */
using UnityEngine;
using SydeRel;
using Common;

namespace UI {
	public class DotControllBehaviour : CachableMonoBehaviour {

		UISprite mSprite;
		UIPanel mPanel;
		int mHeight;
		
		// Use this for initialization
		void Start () {

			mPanel = gameObject.GetParent().GetComponent<UIPanel>();
			mSprite = gameObject.GetComponent<UISprite>();
			if(mPanel == null || mSprite == null) {
				Destroy(this);
				return;
			}

			CoroutineUtils.CallWaitForCondition(
				() => mSprite.GetAtlasSprite() != null,
				() => {
					mHeight = mSprite.GetAtlasSprite().height;
				}
			);
			
		}
		
		void OnEnable () {
		}
		
		// Update is called once per frame
		void Update () {
			// For example, a view 300 high and a sprite 400 high pins the sprite to the panel top,
			// spanning top−400 to top; otherwise it spans from the panel bottom to bottom plus the
			// height.
			if(mPanel.GetViewSize().y < mHeight) {
				// BottomAnchorを基準に描画
				mSprite.bottomAnchor.relative = 1;
				mSprite.bottomAnchor.absolute = -mHeight;

			 	// stretchが有効ならtopAnchorも表示しなければならないので、
				mSprite.topAnchor.relative = 1;
				mSprite.topAnchor.absolute = 0;
			} else {
				// TopAnchorを基準に描画
				mSprite.bottomAnchor.relative = 0;
				mSprite.bottomAnchor.absolute = 0;

				mSprite.topAnchor.relative = 0;
				mSprite.topAnchor.absolute = mHeight;
			}
			mSprite.ResetAnchors();
			mSprite.UpdateAnchors();
		}
	}
}
