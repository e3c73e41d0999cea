/*
 * Scene entry point; its Awake step creates the FriendUIRoot UI root.
 */
using Common;
using UI;

/// <summary>
/// フレンドシーン.
/// </summary>
public sealed class FriendScene : UISceneBase {

    /// <summary>Awake</summary>
    protected override void DoAwake() {
        IdolUtils.CreateUIRoot<FriendUIRoot>();
    }
}
