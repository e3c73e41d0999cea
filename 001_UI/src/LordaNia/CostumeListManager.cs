/*
 * Holds the player's owned costumes and wraps the server calls that fetch, evolve, sell and
 * favorite them. The list is replaced wholesale by Set, which the costume-list notification calls
 * during a fetch, while sell, favorite and Remove edit it in place; evolution only marks the list
 * for refetch. CostumeCount adds a pending count from AddCostumeCount to the non-hair costumes,
 * and the limit checks compare that total with the player's maximum or a fixed 1000. The
 * cannot-sell and cannot-select lists combine equipped ids from the deck manager with favorites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using SydeRel;

namespace LordaNia {
  public static class CostumeListManager {
    private static readonly List<CostumeDataWithMst> mCostumeList = new List<CostumeDataWithMst>();
    //--------------------------------------------------------
    public static int CostumeCount {
      // Hair costumes are excluded; e.g. 10 costumes of which 2 are hair, plus 3 added, give 11.
      get { return mCostumeAddCount + mCostumeList.Count(data => data.CostumeType != COSTUME_TYPE.HAIR); }
    }

    public static List<CostumeDataWithMst> CostumeList {
      get { return mCostumeList; }
    }

    public static List<CostumeDataWithMst> CostumeListWithoutHair {
      get { return mCostumeList.Where(c => c.CostumeType != COSTUME_TYPE.HAIR).ToList(); }
    }

    public static bool IsLimit {
      // True once the count reaches the maximum, unlike IsOverLimit, which needs it exceeded.
      get { return PlayerDataManager.CostumeMax <= CostumeCount; }
    }

    //--------------------------------------------------------
    private static readonly AsyncStateController mAsyncStateController = new AsyncStateController();
    /// <summary>
    /// Costumes counted ahead of a list refresh; Set and Init reset it to zero.
    /// </summary>
    private static int mCostumeAddCount = 0;

    //--------------------------------------------------------

    public static void Init() {
      mCostumeList.Clear();
      mAsyncStateController.Init();
      mCostumeAddCount = 0;
      mIsForce = true;
    }

    //--------------------------------------------------------

    /// <summary>衣装の追加数</summary>
    public static void AddCostumeCount(int addCount) {
      mCostumeAddCount += addCount;
    }

    /// <summary>衣装の所持上限オーバーか</summary>
    public static bool IsOverLimit(int count) {
      // Strict comparison: with maximum 200 and count 198, adding 2 is allowed and adding 3 is
      // over.
      return (PlayerDataManager.CostumeMax < (count + CostumeCount));
    }

    /// <summary>衣装の上限(1000)オーバーか</summary>
    public static bool IsSystemOverLimit(int count) {
      // Same test against the fixed ceiling of 1000 instead of the player's maximum.
      return 1000 < (count + CostumeCount);
    }


    //--------------------------------------------------------
    private static bool mIsForce = true;
    //--------------------------------------------------------

    public static void SendGetCostumeList(Action onCompleted = null) {
      // When the force flag is off the callback runs at once and the held list is used without a
      // request.
      if (!mIsForce) {
        onCompleted.Call();
        return;
      }

      // If the state controller refuses to start, no handler is added and no request is sent here.
      if (!mAsyncStateController.Start(onCompleted)) {
        return;
      }


      GameClientProtocol.recv_notify_costume_list_r += param => Set(param.costume_list);
      GameClientProtocol.recv_get_costume_list_r += param => {
        var result = param.getResult();
        switch (result) {
          case RESULT_CODE.SUCCESS:
            // Completes the pending request, then resets the controller so a later fetch can
            // start; a non-success reply calls neither.
            mAsyncStateController.Complete();
            mAsyncStateController.Init();
            mIsForce = true;
            break;
          default:
            UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
            break;
        }
      };


      GameClientProtocol.send_get_costume_list();
    }

    public static void Set(params CostumeData[] costumeList) {
      // Wraps each received item, replaces the list contents, orders them by costume type and
      // resets the added count so the count comes from the new list alone.
      mCostumeList.Set(costumeList.Select(c => new CostumeDataWithMst(c)));
      mCostumeList.Sort(c => c.CostumeType);
      mCostumeAddCount = 0;
    }

    //--------------------------------------------------------

    public static void SendActionCostumeEvolution(uint costumeUniqId, int lostMoney, Action<RESULT_CODE> onCompleted = null) {
      GameClientProtocol.recv_notify_mission_clear_list_r += UI.MainMenu.ClearMissionListManager.AddRange;
      GameClientProtocol.recv_action_costume_evolution_r += param => {
        // Any result marks the list for refetch, so the next SendGetCostumeList requests it again.
        Force();
        onCompleted.Call(param.getResult());
      };
      // The money argument is what CalcFreeMoney returns for the negated cost, cast to uint.
      GameClientProtocol.send_action_costume_evolution(costumeUniqId, (uint)PlayerDataManager.CalcFreeMoney(-lostMoney));
    }

    public static void SendActionSellCostume(int totalSellingPrice, int[] costumeUniqIdList, Action<RESULT_CODE> onCompleted = null) {
      SendActionSellCostume(
        (uint)totalSellingPrice, costumeUniqIdList.Select(c => (uint)c).ToArray(), onCompleted);
    }

    public static void SendActionSellCostume(uint totalSellingPrice, uint[] costumeUniqIdList, Action<RESULT_CODE> onCompleted = null) {
      GameClientProtocol.recv_action_sell_costume_r += param => {
        // クリアにするとバグることがあるので一旦削除にしておく
        if (param.getResult() == RESULT_CODE.SUCCESS) {
        // Only on success are sold ids removed locally and the selling price passed to
        // CalcFreeMoney; the callback gets the result either way.
        mCostumeList.RemoveAll(c => c.CostumeUniqId.ContainsAny(costumeUniqIdList));

        PlayerDataManager.CalcFreeMoney(totalSellingPrice);
        }
        onCompleted.Call(param.getResult());
      };

      GameClientProtocol.send_action_sell_costume(totalSellingPrice, costumeUniqIdList);
    }

    public static void SendActionCostumeFavorite(uint costumeUniqId, Action<RESULT_CODE> onCompleted = null) {
      GameClientProtocol.recv_action_costume_favorite_r += param => {
        var data = mCostumeList.FindAtCostumeUniqId(costumeUniqId);
        // Flips the local flag on any reply, not just success.
        data.IsFavorite = !data.IsFavorite; // 今までの値を反転

        onCompleted.Call(param.getResult());
      };

      // The costume id goes in the first array to favorite it; the unfavorite call below puts it
      // in the second.
      GameClientProtocol.send_action_costume_favorite(new[] {costumeUniqId}, new uint[1]);
    }

    public static void SendActionCostumeUnFavorite(uint costumeUniqId, Action<RESULT_CODE> onCompleted = null) {
      GameClientProtocol.recv_action_costume_favorite_r += param => {
        var data = mCostumeList.FindAtCostumeUniqId(costumeUniqId);
        data.IsFavorite = !data.IsFavorite; // 今までの値を反転

        onCompleted.Call(param.getResult());
      };

      GameClientProtocol.send_action_costume_favorite(new uint[1], new[] {costumeUniqId});
    }

    //--------------------------------------------------------

    public static void Force() {
      mIsForce = true;
    }
    public static CostumeDataWithMst Find(uint costumeUniqueId) {
      return mCostumeList.FindAtCostumeUniqId(costumeUniqueId);
    }
    public static void Remove(uint costumeUniqId) {
      // 装備からは取り除かれてるはずなので、デッキのことは使用しない
      var data = Find(costumeUniqId);
      mCostumeList.Remove(data);
    }
    public static void RemoveAll(IList<uint> costumeUniqIdList) {
      // Removes the ids one at a time through Remove.
      costumeUniqIdList.ForEach(Remove);
    }
    //--------------------------------------------------------

    public static List<uint> GetCannotSellCostumeUniqIdList() {
      var cannotSelectList = new List<uint>();
      // Equipped and favorite ids are appended without de-duplication, so a costume that is both
      // appears twice.
      cannotSelectList.AddRange(CostumeDeckListManager.DeckList.List.GetEquippingCostumeUniqIdList());
      cannotSelectList.AddRange(CostumeList.GetFavoriteCostumeUniqIdList());
      return cannotSelectList;
    }

    public static List<uint> GetCannotSelectFabricCostumeUniqIdList(uint baseCostumeUniqId, IList<uint> fabricCostumeUniqIdList) {
      var decklist = CostumeDeckListManager.DeckList.List;
      var costumeList = CostumeList;
      //--------------------
      var cannotSelectList = new List<uint>();
      cannotSelectList.AddRange(decklist.GetEquippingCostumeUniqIdList());
      cannotSelectList.AddRange(costumeList.GetFavoriteCostumeUniqIdList());
      // The base costume and any already chosen fabric ids are also excluded; a null or empty
      // fabric list adds nothing.
      cannotSelectList.Add(baseCostumeUniqId);
      if (fabricCostumeUniqIdList.IsNotNullOrEmpty()) {
        cannotSelectList.AddRange(fabricCostumeUniqIdList);
      }
      return cannotSelectList;
    }

    public static int GetTotalCost(params uint[] costumeUniqIdList) {
      // Ids not found in the list contribute no cost.
      var costumeDataList = CostumeList.Where(c => c.CostumeUniqId.ContainsAny(costumeUniqIdList)).ToArray();
      return costumeDataList.GetTotalCost();
    }
  }
}
