using UnityEngine;

namespace UI.SubMenu.ReceiveBox 
{
    /// <summary>
    /// 受信BOXのデータ種別
    /// </summary>
    public enum ReceiveBoxDataType
    {
        /// <summary>
        /// None is 0, so an unset field means no unreceived present.
        /// </summary>
        None, //それ以外
        NonReceivedPresent, //未受取のプレゼントあり.
    }
}
