/*
 * Exposes two fixed SWITCH_CAMERA_TYPE arrays that hold the same four members in the same order;
 * neither contains a NON entry.
 */
using UnityEngine;
using System.Collections.Generic;

namespace LordaNia
{
  /// <summary>
  /// 視点種別用ユーティリティ.
  /// </summary>
  public static class SwitchCameraTypeUtils
  {
    private static readonly SWITCH_CAMERA_TYPE[] mList = new []{SWITCH_CAMERA_TYPE.FIXED
,SWITCH_CAMERA_TYPE.CHARA_TRACK
,SWITCH_CAMERA_TYPE.MOTION_DATA
,SWITCH_CAMERA_TYPE.ENTIRE
};
    private static readonly SWITCH_CAMERA_TYPE[] mListWithoutNon = new []{SWITCH_CAMERA_TYPE.FIXED
,SWITCH_CAMERA_TYPE.CHARA_TRACK
,SWITCH_CAMERA_TYPE.MOTION_DATA
,SWITCH_CAMERA_TYPE.ENTIRE
};

    public static SWITCH_CAMERA_TYPE[] List
    {
      // Returns the shared array rather than a copy, so writes by a caller reach every later
      // reader.
      get{return mList;}
    }

    public static SWITCH_CAMERA_TYPE[] ListWithoutNon
    {
      get{return mListWithoutNon;}
    }
  }
}
