/*
 * Keeps the client's copy of the costume decks and wraps the server calls that load and save them.
 * SendGetCostumeDeckList subscribes handlers that fill the deck, picture, group, costume,
 * picture-deck and character managers from notifications, then sends the request. A successful
 * reply sets a flag so SafeSendGetCostumeDeckList skips later loads until Init clears it. Saving
 * costumes first checks each deck's total cost against the limit for the player's level. The
 * parameterless save overloads send only the deck ids recorded as changed and clear those records
 * after a successful reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia {
  public static class CostumeDeckListManager {
    /// <summary>
    /// Readonly, so DeckList always returns this same instance; Init resets its contents instead of
    /// replacing it.
    /// </summary>
    private static readonly DeckList mDeckList = new DeckList();

    /// <summary>
    /// Set only after a successful get reply and cleared by Init; SafeSendGetCostumeDeckList uses
    /// it to skip a repeat request.
    /// </summary>
    private static bool mIsSendedGetCostumeDeckList = false;

    public static bool IsDebugMode { get; set; }

    public static DeckList DeckList {
      get { return mDeckList; }
    }

    public static List<CharacterData> CharList {
      get { return CharacterListManager.List.Select(c => c.CharacterData).ToList(); }
    }

    //--------------------------------------------------------

    public static void Init() {
      mDeckList.Init();
      mIsSendedGetCostumeDeckList = false;
    }

    //--------------------------------------------------------

    /// <summary>衣装を装備しているか</summary>
    public static bool IsEquipping(uint costumeUniqId) {
      return mDeckList.List.Any(c => c.IsEquipping(costumeUniqId));
    }

    //--------------------------------------------------------

    public static void SafeSendGetCostumeDeckList(Action onCompleted = null) {
      if (mIsSendedGetCostumeDeckList) {
        // Already loaded: the callback runs now and no request goes out.
        onCompleted.Call();
      }
      else {
        SendGetCostumeDeckList(onCompleted);
      }
    }

    public static void SendGetCostumeDeckList(Action onCompleted = null) {
      GameClientProtocol.recv_notify_picture_list_r += param => PictureListManager.Set(param.picture_list);
      GameClientProtocol.recv_notify_group_data_r += param => GroupDataManager.Set(param.group_data);
      GameClientProtocol.recv_notify_deck_list_r += param => mDeckList.Set(param.deck_list);
      GameClientProtocol.recv_notify_costume_list_r += param => CostumeListManager.Set(param.costume_list);
      GameClientProtocol.recv_notify_picture_deck_list_r += PictureDeckListManager.Set;
      GameClientProtocol.recv_notify_char_list_r += param => {
        // Normally the server's list is stored; in debug mode it is ignored and a fixed set of six
        // characters is stored instead, one of them with no expressive value set.
        if (!IsDebugMode) {
          CharacterListManager.Set(param.char_list);
          return;
        }
        CharacterListManager.Set(new[] {
          new CharacterData { char_id=1, expressive=123}, 
          new CharacterData { char_id=2, expressive=25}, 
          new CharacterData { char_id=3, expressive=6 }, 
          new CharacterData { char_id=4, expressive=789}, 
          new CharacterData { char_id=5},
          new CharacterData { char_id=6, expressive=12}
        });
      };
      GameClientProtocol.recv_get_costume_deck_list_r += param => {
        var result = param.getResult();
        switch (result) {
          case RESULT_CODE.SUCCESS:
            // Flag and callback happen only on success; any other result opens the generic error
            // box and onCompleted is not invoked, so a later SafeSend will request again.
            mIsSendedGetCostumeDeckList = true;
            onCompleted.Call();
            break;
          default:
            UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
            break;
        }
      };

      GameClientProtocol.send_get_costume_deck_list();
    }

    //--------------------------------------------------------

    public static bool CanSetCostumeDeckCostume() {
      return GetCostOverDeckId() == -1;
    }

    /// <summary>
    /// Walks decks in list order and returns the first deck id whose costume cost plus picture cost
    /// is strictly above the level's limit, or -1 if none is; e.g. limit 100 with costumes 70 and
    /// pictures 40 gives 110, so that deck's id is returned, while a total of exactly 100 passes.
    /// </summary>
    public static int GetCostOverDeckId() {
      var list = CostumeListManager.CostumeList;
      var pictureDeckDataList = PictureDeckListManager.List;

      var costLimitMst = PlayerLevelTable.Find(PlayerDataManager.Level);
      var costLimit = costLimitMst.CostLimit;

      foreach (var deckData in mDeckList.List) {
        var deckId = (int)deckData.deck_id;
        var costumeCost = deckData.deck_char_list.GetCostumeUniqList(list).GetTotalCost();

        // Find yields null when no picture deck has this id, and that null is passed on to
        // PictureListManager.GetTotalCost as is.
        var pictureDeckData = pictureDeckDataList.Find(c => c.DeckId == deckId);
        var pictureCost = PictureListManager.GetTotalCost(pictureDeckData);

        var totalCost = costumeCost + pictureCost;
        if (costLimit < totalCost) {
          return deckId;
        }
      }
      return -1;
    }

    public static void SendSetCostumeDeckCostume(DeckCostumeData[] deckCostumeList, DeckAccentData[] deckAccentList, Action<SetCostumeDeckCostumeResultData> onCompleted = null) {
      // Checked locally before sending: an over-cost deck ends the call with ERROR_OVER_TOTAL_COST
      // and that deck id, and nothing is sent.
      var deckId = GetCostOverDeckId();
      if (deckId != -1) {
        onCompleted.Call(new SetCostumeDeckCostumeResultData(RESULT_CODE.ERROR_OVER_TOTAL_COST, deckId));
        return;
      }

      GameClientProtocol.recv_set_costume_deck_costume_r += param => {
        var result = param.getResult();
        switch (result) {
          case RESULT_CODE.SUCCESS:
            // On success the deck id is -1, meaning no deck was over cost; other results show the
            // error box and skip the callback.
            onCompleted.Call(new SetCostumeDeckCostumeResultData(param.getResult(), -1));
            break;
          default:
            UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
            break;
        }
      };

      GameClientProtocol.send_set_costume_deck_costume(deckCostumeList, deckAccentList);
    }

    public static void SendSetCostumeDeckCostume(Action<SetCostumeDeckCostumeResultData> onCompleted = null) {
      var accentDeckIdList = mDeckList.ChangeDeckIdListAtAccent;
      var costumeDeckIdList = mDeckList.ChangeDeckIdListAtCostume;
      // Nothing changed: reports SUCCESS with deck id -1 without contacting the server.
      if (accentDeckIdList.IsNullOrEmpty() && costumeDeckIdList.IsNullOrEmpty()) {
        onCompleted.Call(new SetCostumeDeckCostumeResultData(RESULT_CODE.SUCCESS, -1));
        return;
      }

      // Wraps the caller's callback so the change records are cleared only after a successful
      // save; on the over-cost result they are kept for the next attempt.
      Action<SetCostumeDeckCostumeResultData> onConpleted2 = param => {
        if (param.mResultCode == RESULT_CODE.SUCCESS) {
          accentDeckIdList.Clear();
          costumeDeckIdList.Clear();
        }
        onCompleted.Call(param);
      };

      SendSetCostumeDeckCostume(mDeckList.List.ToDeckCostumeList(costumeDeckIdList), mDeckList.List.ToDeckAccentList(accentDeckIdList), onConpleted2);
    }

    //--------------------------------------------------------

    public static void SendSetCostumeDeckUnit(DeckUnitData[] deckUnitList, Action<RESULT_CODE> onCompleted = null) {
      // Only a SUCCESS reply reaches the callback, so its argument is always SUCCESS; other
      // results open the error box.
      GameClientProtocol.recv_set_costume_deck_unit_r += param => {
        var result = param.getResult();
        switch (result) {
          case RESULT_CODE.SUCCESS:
            onCompleted.Call(param.getResult());
            break;
          default:
            UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
            break;
        }
      };

      GameClientProtocol.send_set_costume_deck_unit(deckUnitList);
    }

    public static void SendSetCostumeDeckUnit(Action<RESULT_CODE> onCompleted = null) {
      var unitDeckIdList = mDeckList.ChangeDeckIdListAtUnit;
      // No unit changes recorded: reports SUCCESS immediately without a request.
      if (unitDeckIdList.IsNullOrEmpty()) {
        onCompleted.Call(RESULT_CODE.SUCCESS);
        return;
      }

      SendSetCostumeDeckUnit(mDeckList.List.ToDeckUnitDataList(unitDeckIdList), resultCode => {
        if (resultCode == RESULT_CODE.SUCCESS) {
          unitDeckIdList.Clear();
        }
        onCompleted.Call(resultCode);
      });
    }
  }

  /// <summary>
  /// Outcome of a costume save: the result code plus the id of the deck that exceeded the cost
  /// limit, or -1 when none did.
  /// </summary>
  public sealed class SetCostumeDeckCostumeResultData {
    public readonly RESULT_CODE mResultCode;
    public readonly int mDeckId;
    public SetCostumeDeckCostumeResultData(RESULT_CODE resultCode, int deckId) {
      mResultCode = resultCode;
      mDeckId = deckId;
    }
  }
}
