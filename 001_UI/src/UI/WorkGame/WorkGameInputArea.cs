/*
 * Turns presses and releases on one touch area into calls on the work game manager, tagged with
 * this area's DirType. Awake subscribes to the UIButtonEvent on the same object. Each touch is
 * converted to this transform's local space and forwarded, but only once the manager has been
 * found and initialised.
 */
using UnityEngine;

namespace UI.WorkGame {
	public sealed class WorkGameInputArea : Common.CachableMonoBehaviour {

        public UI.RhythmGame.DIR_TYPE DirType;

        private WorkGameManager                     mGameMgr;
        private NGUILibrary.Event.UIButtonEvent     mTouchEvent;

        private void Awake()
        {
            mTouchEvent = GetComponent<NGUILibrary.Event.UIButtonEvent>();

            AttachEvent();
        }

        private void Destroy()
        {
            DetachEvent();
        }

        private void AttachEvent()
        {
            mTouchEvent.mOnPress += PressTrigger;
            mTouchEvent.mOnRelease += ReleaseTrigger;
        }

        private void DetachEvent()
        {
            mTouchEvent.mOnPress -= PressTrigger;
            mTouchEvent.mOnRelease -= ReleaseTrigger;
        }

        /// <summary>
        /// Looks the manager up by object name only while none is cached, so after it is found the
        /// search does not run again.
        /// </summary>
        private void GameManagerCheck()
        {
            if(mGameMgr == null) {
                mGameMgr = SydeRel.GameObjectUtils.FindWithLog("GameManager").GetComponent<WorkGameManager>();
            }
        }

        private void PressTrigger()
        {
            GameManagerCheck();
            if(mGameMgr == null || !mGameMgr.IsInit) {
                return;
            }

            // The touch goes from screen to world space through the current UI camera, then into
            // this area's local coordinates, so the manager receives a position relative to the
            // area.
            var lpos = transform.InverseTransformPoint(UICamera.currentCamera.ScreenToWorldPoint(UICamera.currentTouch.pos));

            mGameMgr.TouchPress(DirType, lpos);
        }

        private void ReleaseTrigger()
        {
            GameManagerCheck();
            if(mGameMgr == null || !mGameMgr.IsInit) {
                return;
            }

            var lpos = transform.InverseTransformPoint(UICamera.currentCamera.ScreenToWorldPoint(UICamera.currentTouch.pos));

            mGameMgr.TouchRelease(DirType, lpos);
        }
	}
} // UI.WorkGame
