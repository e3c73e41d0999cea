/*
 * Test scene that, on awake, loads the test UI root prefab asynchronously, then instantiates and
 * activates it.
 */
using Common;
using SydeRel;
using UI;
using UnityEngine;

public class TestScene : UISceneBase
{
	private GameObject mGameObject;

	protected override void DoAwake()
	{
		Loader.LoadGameObject("2D/Prefabs/Test/TestUIRoot/TestUIRoot", (obj) => {
			this.mGameObject = GameObjectUtils.InstantiateWithoutClone(obj);
			this.mGameObject.SetActive(true);
		});
	}
}
