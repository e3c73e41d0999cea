/*
 * On click, passes the children returned by GetAllChild for the object named Firework to
 * ForEachChildAction, with an action that spawns a copy of _prefab at the child's position plus
 * the prefab's own position, using the prefab's rotation. Start replaces _fireworkRootObj with
 * that lookup, and clicks do nothing when it was not found.
 */
using UnityEngine;
using SydeRel;
using Common;

public class UIItemEffectButton : CachableMonoBehaviour {

    public GameObject _fireworkRootObj;
    public GameObject _prefab;

	// Use this for initialization
	void Start () {
        _fireworkRootObj = GameObject.Find("Firework");
        var liveSceneObject = GameObject.Find("LiveSceneObject");
        if (liveSceneObject == null)
        {
            return;   
        }

    }
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnClick()
    {
        if (_fireworkRootObj == null)
        {
            return;
        }
        //全エフェクトをリストに格納してエフェクトを再生
        var action = new System.Action<GameObject>(childObj =>
        {
            var effectPos = childObj.transform.GetPosition() + _prefab.GetPosition();
            GameObject.Instantiate(_prefab, effectPos, _prefab.transform.rotation);
        });
        PartsBaseSettings.ForEachChildAction(_fireworkRootObj.transform.GetAllChild(), action);
    }
}
