/*
 * Keeps one EventRankingUIRoot instance for the whole program, behind static methods. Create loads
 * and instantiates the prefab once. Show sets the data and back action, then activates the
 * instance. Hide deactivates it one frame later. NotificationDestroy, called from the root's
 * DoOnDestroy, clears the reference so a later Create can load the prefab again.
 */
using Common;
using SydeRel;

namespace UI.MainMenu.Event
{
    public static class EventRankingUIManager
    {
        private static EventRankingUIRoot mRankingUIRoot = null;

        public static bool Create()
        {
            if (null != mRankingUIRoot)
            {
                // Returns false when the instance already exists, without loading again.
                return false;
            }

            // Create returns true before loading finishes; until the instance is set, Show only
            // runs the caller's back action and Hide does nothing.
            Loader.LoadGameObject<EventRankingUIRoot>(prefab =>
            {
                mRankingUIRoot = GameObjectUtils.InstantiateWithoutClone(prefab).SafeGetComponent<EventRankingUIRoot>();
            });

            return true;
        }

        public static void Destroy()
        {
            if (null == mRankingUIRoot)
            {
                return;
            }

            // The field is not cleared here; it becomes null when the destroyed root's DoOnDestroy
            // calls NotificationDestroy.
            UnityEngine.Object.Destroy(mRankingUIRoot.gameObject);
        }

        public static void Show(LordaNia.EventInfo info, System.Action back)
        {
            Show(new EventRankingUIRoot.EventRankingData(info), back);
        }

        public static void Show(EventRankingUIRoot.EventRankingData data, System.Action back)
        {
            if (null == mRankingUIRoot)
            {
                back.Call();
                return;
            }

            // Replaced on every Show, so only the latest caller's back action runs, followed by
            // Hide.
            mRankingUIRoot.mBacked = () =>
            {
                back.Call();
                Hide();
            };

            mRankingUIRoot.SetData(data);
            mRankingUIRoot.SetActive(true);
        }

        public static void Hide()
        {
            if (null == mRankingUIRoot)
            {
                return;
            }

            // Deactivation waits one frame rather than happening inside the click that triggered
            // it.
            CoroutineUtils.CallWaitForOneFrame(() =>
            {
                mRankingUIRoot.SetActive(false);
            });
        }

        public static void NotificationDestroy()
        {
            mRankingUIRoot = null;
        }
    }
}
