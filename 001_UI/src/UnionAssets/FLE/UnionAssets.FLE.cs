/*
 * Declares an event-dispatch contract. Listeners register under a string name or an int ID, using
 * a callback that takes nothing or one that takes a CEvent. Dispatch calls then name an event,
 * with or without a data object.
 */
namespace UnionAssets.FLE
{
    public delegate void EventHandlerFunction();
    /// <summary>
    /// Callback for listeners that receive the dispatched event as a CEvent.
    /// </summary>
    public delegate void DataEventHandlerFunction(CEvent e);

    public interface IDispatcher
    {
        void addEventListener(string eventName, EventHandlerFunction handler);
        void addEventListener(int eventID, EventHandlerFunction handler);
        void addEventListener(string eventName, DataEventHandlerFunction handler);
        void addEventListener(int eventID, DataEventHandlerFunction handler);

        void removeEventListener(string eventName, EventHandlerFunction handler);
        void removeEventListener(int eventID, EventHandlerFunction handler);
        void removeEventListener(string eventName, DataEventHandlerFunction handler);
        void removeEventListener(int eventID, DataEventHandlerFunction handler);

        /// <summary>
        /// dispatchEvent and dispatch share the same four forms: an int ID or a string name, each
        /// with or without data.
        /// </summary>
        void dispatchEvent(int eventID);
        void dispatchEvent(int eventID, object data);
        void dispatchEvent(string eventName);
        void dispatchEvent(string eventName, object data);

        void dispatch(int eventID);
        void dispatch(int eventID, object data);
        void dispatch(string eventName);
        void dispatch(string eventName, object data);
        void clearEvents();
    }
}
