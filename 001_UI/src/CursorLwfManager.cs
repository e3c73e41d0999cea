/*
 * Keeps a pool of cursor animation objects for each of the four directions. Init fills the pools
 * asynchronously from a template object found under this object. ShowCursor hands out an idle
 * cursor for one direction, and HideCursor takes every cursor back. A slot whose load has not
 * finished, or has failed, stays null, and both ShowCursor and HideCursor skip it.
 */
using Common;
using SydeRel;
using UnityEngine;

/** @file   CursorLwfManager.cs
    @brief  カーソルLWFマネージャー的なもの
*/

///////////////////////////////////////////////////////////////////////////////
/// カーソルLWFマネージャー的なもの
///////////////////////////////////////////////////////////////////////////////
public class CursorLwfManager : Common.CachableMonoBehaviour
{
    public enum DIR_TYPE {
        UP = 0,
        DOWN,
        LEFT,
        RIGHT,

        SIZEOF,
    };

    /// <summary>
    /// One inner array per DIR_TYPE value below SIZEOF, indexed by (int)dir. Init gives each inner
    /// array poolNum slots, and a slot stays null until its load succeeds.
    /// </summary>
    private LWFBase[][] mCursorLwf = new LWFBase[(int)DIR_TYPE.SIZEOF][];
    private GameObject mLwfRoot;
    private GameObject mBaseLwfObject;

    public void Init(int poolNum, System.Action onCompleted)
    {
        mBaseLwfObject = gameObject.FindGameObjectWithLog("LwfObjectBase");
        this.mLwfRoot  = gameObject.FindGameObjectWithLog("LwfRoot");

        var loadList = new AsyncTaskList(onCompleted);
        for( int i = 0; i < (int)DIR_TYPE.SIZEOF; i++ ) {
            var dirPools = new LWFBase[poolNum];
            this.mCursorLwf[i] = dirPools;
            for( int j = 0; j < poolNum; j++ ) {
                var lwfObject = Instantiate(mBaseLwfObject) as GameObject;
                // Copies j so that each load callback writes to its own slot. Without the copy,
                // every callback would share the single loop variable.
                int index = j;
                // LWFObject読み込みタスク登録
                loadList.AddTask( onEnded => {
                    Common_Cursor.Load( lwfObject, lwfObjeect => {
                        if( lwfObjeect != null ) {
                            lwfObjeect.GameObject.SetLayerRecursively(15);
                            lwfObjeect.GameObject.SetParent(this.mLwfRoot);
                            lwfObjeect.GameObject.SetLocalScale(Vector3.one);
                            // 非表示
                            lwfObjeect.GameObject.SetLocalPosition(Vector2.zero);
                            lwfObjeect.SetActive(false);
                            dirPools[index] = lwfObjeect;
                        }
                        // Called even when the load returned null, so the task list still finishes
                        // and onCompleted fires; the failed slot simply stays null.
                        onEnded();
                    } );
                });
            }
        }

        // 読込開始
        loadList.Start();
    }

    public void ShowCursor(Vector2 pos, DIR_TYPE dir)
    {
        var dirPools = this.mCursorLwf[(int)dir];
        if (dirPools == null) {
            return;
        }

        // Picks a loaded cursor that is not already showing. When every slot is active or still
        // null, the method returns without showing anything.
        var cursor = dirPools.Find( c => c != null && !c.IsActive );
        if( cursor == null ) {
            return;
        }

        // 再生
        string animationName = string.Empty;
        switch (dir) {
            case DIR_TYPE.UP:
                animationName = "Label_Up_Start";
                break;
            case DIR_TYPE.DOWN:
                animationName = "Label_Down_Start";
                break;
            case DIR_TYPE.LEFT:
                animationName = "Label_Left_Start";
                break;
            case DIR_TYPE.RIGHT:
                animationName = "Label_Right_Start";
                break;
        }
        if (animationName == string.Empty) {
            return;
        }

        cursor.Play(animationName, false);
        cursor.SetActive(true);

        // The cursor is moved to pos one frame after it has been activated and started its
        // direction's start animation.
        CoroutineUtils.CallWaitForOneFrame(() => {
            cursor.GameObject.SetLocalPosition(pos);
        });
    }

    public void HideCursor()
    {
        // Deactivates every pooled cursor in all directions, which makes each one available to
        // ShowCursor again.
        foreach( var dir in this.mCursorLwf ) {
            foreach( var lwf in dir ) {
                if( lwf == null ) {
                    continue;
                }
                // @note: LWFアップデートが走る前に前の座標に戻ると見えてしまうので画面外へ移動。
                lwf.GameObject.SetLocalPositionX(9999);
                lwf.SetActive(false);
            }
        }
    }

}
