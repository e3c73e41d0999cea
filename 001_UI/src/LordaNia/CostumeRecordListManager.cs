/*
 * Fetches the costume records from the server into a list of wrapped records and looks them up by
 * costume id or by costume type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia {
  public static class CostumeRecordListManager {
    private static List<CostumeRecordWithMst> mRecordDatList = new List<CostumeRecordWithMst>();
    public static bool IsDebugMode { get; set; }


    public static List<CostumeRecordWithMst> CostumeRecordList {
      get { return mRecordDatList; }
    }

    public static void Init() {
      mRecordDatList.Clear();
    }
    public static void SendGetCostumeRecordList(Action onCompleted = null) {
      // Cleared before sending, so the list is empty until a successful reply refills it.
      mRecordDatList.Clear();
      GameClientProtocol.recv_get_costume_record_list_r += param => {
        var result = param.getResult();
        switch (result) {
          case RESULT_CODE.SUCCESS:
            param.costume_record_list.ForEach(c => mRecordDatList.Add(new CostumeRecordWithMst(c)));
            onCompleted.Call();
            break;
          default:
            UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
            break;
        }
      };
      GameClientProtocol.send_get_costume_record_list();
    }

    public static CostumeRecordWithMst GetCostumeRecordFromCostumeId(int costumeId) {
      // Returns null when no record has the given costume id.
      return mRecordDatList.Find(c => c.CostumeRecordData.CostumeId == costumeId);
    }

    public static List<CostumeRecordWithMst> GetCostumeRecordFromCostumeType(COSTUME_TYPE[] costumeTypeList) {
      // Keeps records whose master costume type is among the given types.
      return mRecordDatList.Where(c => c.CostumeMst.CostumeType.ContainsAny(costumeTypeList)).ToList();
    }
  }
}
