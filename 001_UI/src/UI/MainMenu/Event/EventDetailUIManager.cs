/*
 * Keeps at most one event detail screen root in a static field and manages its lifecycle. Create
 * loads and instantiates the prefab on the first call; on later calls it only rebinds the back
 * action. Show fills and activates the root, and Hide deactivates it one frame later. Destroy
 * removes its object, while NotificationDestroy clears the stored reference.
 */
using Common;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Event
{
    /// <summary>
    /// イベント詳細画面を管理するクラス.
    /// </summary>
    public static class EventDetailUIManager
    {
        /// <summary>イベント詳細画面のルートオブジェクト.</summary>
        private static EventDetailUIRoot mDetailUIRoot = null;

        /// <summary>
        /// イベント詳細のルートオブジェクトを作る.
        /// </summary>
        /// <param name="back">戻ったときの処理.</param>
        public static bool Create(System.Action back = null)
        {
            // When a root already exists, only the back action is replaced, and false tells the
            // caller nothing was loaded.
            if (null != mDetailUIRoot)
            {
                mDetailUIRoot.mBacked = () =>
                {
                    back.Call();
                    Hide();
                };
                return false;
            }

            // The root is stored only when the loader invokes this callback; until then, Show and
            // Hide do nothing.
            Loader.LoadGameObject<EventDetailUIRoot>(prefab =>
            {
                mDetailUIRoot =
                    GameObjectUtils.InstantiateWithoutClone(prefab)
                    .SafeGetComponent<EventDetailUIRoot>();
                // Going back runs the caller's action first, then hides the screen.
                mDetailUIRoot.mBacked = () =>
                {
                    back.Call();
                    Hide();
                };
            });

            // True means a load was requested, not that the root exists yet.
            return true;
        }

        /// <summary>
        /// イベント詳細のルートオブジェクトを削除する
        /// </summary>
        public static void Destroy()
        {
            if (null == mDetailUIRoot) return;
            // The field still refers to the destroyed root afterwards; NotificationDestroy is what
            // sets it to null.
            Object.Destroy(mDetailUIRoot.gameObject);
        }

        /// <summary>
        /// イベント詳細ルートオブジェクトを表示する.
        /// </summary>
        public static void Show(LordaNia.EventInfo eventInfo)
        {
            if (null == mDetailUIRoot) return;

            mDetailUIRoot.SetData(eventInfo);
            mDetailUIRoot.SetActive(true);
        }

        /// <summary>
        /// イベント詳細ルートオブジェクトを非表示にする.
        /// </summary>
        public static void Hide()
        {
            if (null == mDetailUIRoot) return;
            // The lambda reads mDetailUIRoot when it runs a frame later, not at the time of this
            // call.
            CoroutineUtils.CallWaitForOneFrame(() => mDetailUIRoot.SetActive(false));
        }

        /// <summary>
        /// NotificationDestroyメッセージを受けたときのクリーンナップ.
        /// </summary>
        public static void NotificationDestroy()
        {
            mDetailUIRoot = null;
        }
    }
}
