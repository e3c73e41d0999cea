/*
 * Exposes two fixed SNS_TYPE arrays that hold the same three members in the same order.
 */
using UnityEngine;
using System.Collections.Generic;

namespace LordaNia
{
  /// <summary>
  /// SNS種別用ユーティリティ.
  /// </summary>
  public static class SnsTypeUtils
  {
    private static readonly SNS_TYPE[] mList = new []{SNS_TYPE.TWITTER
,SNS_TYPE.LINE
,SNS_TYPE.FACEBOOK
};
    private static readonly SNS_TYPE[] mListWithoutNon = new []{SNS_TYPE.TWITTER
,SNS_TYPE.LINE
,SNS_TYPE.FACEBOOK
};

    public static SNS_TYPE[] List
    {
      // Returns the stored array itself, so element writes by a caller affect later reads.
      get{return mList;}
    }

    public static SNS_TYPE[] ListWithoutNon
    {
      get{return mListWithoutNon;}
    }
  }
}
