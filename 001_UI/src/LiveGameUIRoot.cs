/*
 * Root UI type that LiveGameScene creates through IdolUtils.CreateUIRoot on Awake.
 */
using UnityEngine;


public class LiveGameUIRoot : Common.UIRootBase
{

    void Start()
    {
    }

    void Update()
    {
    }
}
