/*
 * Debug toggle for the post effect on the object named CameraPostEffectSource. Turning it off
 * saves the camera's culling mask and sets it to 0, so the camera renders no layers. Turning it on
 * restores the saved mask and re-enables the effect.
 */
using UI;using Common;using System;
using SydeRel;
using UnityEngine;

public class UITogglePostEffectDebug: CachableMonoBehaviour {
    private int _saveMask;
    
    // Use this for initialization
    void Start() {
            // The toggle starts on, and the current mask is saved as the one to restore.
            var toggle = this.GetComponentWithLog<UIToggle>();
            if (toggle != null)
            {
                toggle.value = true;
            }


            InitPostEffect();
    }

    void TogglePostEffect()
    {
        var toggle = this.GetComponentWithLog<UIToggle>();
        if (toggle == null) return;
        EnablePostEffect(toggle.value);
    }
   
    public void InitPostEffect()
    {
        var source = GameObjectUtils.FindWithLog("CameraPostEffectSource");
        var cam = source.GetComponentWithLog<Camera>();
        if (cam != null) _saveMask = cam.cullingMask;
    }
    public void EnablePostEffect(bool isEnable)
    {
        var source = GameObjectUtils.FindWithLog("CameraPostEffectSource");
        var postEffect = source.GetComponentWithLog<PostEffectSourceCamera>();
        var cam = source.GetComponentWithLog<Camera>();
        if (isEnable)
        {
            cam.cullingMask = _saveMask;
            postEffect._isPostEffectEnable = true;
            postEffect.enabled = true;
        }
        else
        {
            // Saving here means the mask restored later is whatever was set just before disabling.
            _saveMask = cam.cullingMask;
            cam.cullingMask = 0;
            postEffect._isPostEffectEnable = false;
        }
    }
}
