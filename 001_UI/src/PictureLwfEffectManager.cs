/*
 * Keeps LWF effects keyed by effect name, each a clone of one template object, loaded on request,
 * and plays at most one of them at a time. Loading clones the template under the template's
 * parent, loads the LWF data, plays it for one frame and then stops and hides it. Play stops the
 * current effect and starts the requested label, and Stop hides the current effect.
 */
using System.Collections.Generic;
using Common;
using SydeRel;
using UnityEngine;

public class PictureLwfEffectManager
{
    /// <summary>
    /// Both placeholders take the effect name: Load("Spark") gives
    /// 2D/LWF/Arcade/Spark.lwfdata/Spark.
    /// </summary>
    static readonly string PICTURE_LWF_EFFECT_FOLDER_PATH = "2D/LWF/Arcade/{0}.lwfdata/{0}";

    GameObject mOriginLwfObject;
    Dictionary<string, LWFBase> mMonitorEffectDict = new Dictionary<string, LWFBase>();
    string mPlayEffectKey = string.Empty;
    string mPlayLabelName = string.Empty;

    public PictureLwfEffectManager(GameObject originObject)
    {
        mOriginLwfObject = originObject;
    }

    public void Load(string effectName, System.Action<bool> onCompleted)
    {
        var path = string.Format(PICTURE_LWF_EFFECT_FOLDER_PATH, effectName);

        LoadFromPath(effectName, path, onCompleted);
    }

    public void LoadFromPath(string effectName, string loadPath, System.Action<bool> onCompleted )
    {
        if (effectName.IsNullOrEmpty())
        {
            onCompleted.Call(false);
        }
        else if (!mMonitorEffectDict.ContainsKey(effectName))
        {
            // The key is reserved with null before loading, so a second request during loading is
            // refused; Play on it in that window is ignored.
            mMonitorEffectDict.Add(effectName, null);

            //コピー確保
            mOriginLwfObject.SetActive(true);
            // The template is switched on only around the copy and off again afterwards, so the
            // copy is made from an active object while the template itself stays hidden.
            var cloneObj = GameObjectUtils.InstantiateWithoutClone(mOriginLwfObject);
            mOriginLwfObject.SetActive(false);

            cloneObj.SafeSetParent(mOriginLwfObject.GetParent());
            cloneObj.ResetLocalPosition();
            //GameObjectの初期化はLwfが読み込まれてから判定される状態を取っているので、初期化をすることでUpdate抜けを防止
            cloneObj.SetLocalPosition(LWFBase.ToLwfPosition(Vector2.zero));
            var lwfBase = new LWFBase(cloneObj);

            lwfBase.Load(string.Format(loadPath, effectName), () =>
                {
                    lwfBase.Play();

                    //1Frサイズ決定のため、ロード完了→Play→1Frwait→Stop
                    mMonitorEffectDict[effectName] = lwfBase;

                    CoroutineUtils.CallWaitForOneFrame(() =>
                        {
                            lwfBase.Stop();
                            lwfBase.SetActive(false);

                            onCompleted.Call(true);
                        });


                });
        }
        else
        {
            onCompleted.Call(false);
        }
    }

    public void Play(string playEffectName, string labelName)
    {
        // A request for the effect and label already playing is ignored so it does not restart;
        // any other request first stops the current effect.
        if (mPlayEffectKey == playEffectName && mPlayLabelName == labelName)
        {
            return;
        }

        Stop();

        // A name that was never loaded, or is still loading with a null entry, plays nothing and
        // leaves no effect current.
        if (playEffectName.IsNotNullOrEmpty() && mMonitorEffectDict.ContainsKey(playEffectName) && mMonitorEffectDict[playEffectName] != null)
        {
            mMonitorEffectDict[playEffectName].SetActive(true);
            mMonitorEffectDict[playEffectName].Play(labelName,false);

            mPlayEffectKey = playEffectName;
            mPlayLabelName = labelName;
        }
    }

    public void Stop()
    {
        if (mPlayEffectKey.IsNullOrEmpty() || !mMonitorEffectDict.ContainsKey(mPlayEffectKey))
        {
            return;
        }

        mMonitorEffectDict[mPlayEffectKey].Stop();
        mMonitorEffectDict[mPlayEffectKey].SetActive(false);

        // Only the key is cleared; the stale label does no harm because the key no longer matches
        // in Play.
        mPlayEffectKey = string.Empty;
    }
}
