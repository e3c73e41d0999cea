/*
 * Loads the home UI root prefab through Loader when the scene awakes, then in the callback
 * instantiates it, requests its UI.HomeUIRoot component and activates the instance.
 */
using UnityEngine;

public class HomeScene : Common.UISceneBase {

    private GameObject mGameObject;

    public HomeScene() {
    }

    protected override void DoAwake() {
        Loader.LoadGameObject("2D/Prefabs/MainMenu/HomeUI/HomeUIRoot", delegate(GameObject obj) {
            mGameObject = SydeRel.GameObjectUtils.InstantiateWithoutClone(obj);
            SydeRel.GameObjectExtensions.SafeGetComponent<UI.HomeUIRoot>(mGameObject);
            mGameObject.SetActive(true);
        });
    }
}
