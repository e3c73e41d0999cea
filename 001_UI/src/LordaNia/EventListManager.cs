/*
 * Passes the callback to the async state controller, then completes and resets it at once; no
 * server request is made.
 */
using System;
using Common;

namespace LordaNia {
  public static class EventListManager {
    private static AsyncStateController mAsyncState = new AsyncStateController();
    public static void SendGetEventList(Action onComplete = null) {
      if (!mAsyncState.Start(onComplete)) {
        return;
      }
      mAsyncState.Complete();
      mAsyncState.Init();
    }

    public static void Init() {
    }
  }
}
