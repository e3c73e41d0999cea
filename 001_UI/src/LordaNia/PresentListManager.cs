/*
 * Keeps a static cached list of presents and sends the server requests that fetch, mark as seen,
 * claim and delete them. Each Send method adds response handlers to GameClientProtocol events and
 * then sends its request; the handlers update the shared list and call the optional callback.
 * Claiming goes through GetPresentOne and SetPresentData, which apply currency amounts or refresh
 * item and costume lists and then set disp_flag to 2. Init clears the list and resets the async
 * controller.
 */
namespace LordaNia
{
	using System;
	using System.Collections.Generic;
	using UI.MessageBox;
	using Common;
	using SydeRel;
	using System.Linq;

	public static class PresentListManager
	{
		static readonly List<PresentData> mPresentList = new List<PresentData>();
		static readonly AsyncStateController mAsyncStateController = new AsyncStateController();

		public static List<PresentData> PresentList
		{
			get { return mPresentList; }
		}

		public static void Init()
		{
			mPresentList.Clear();
			mAsyncStateController.Init();
		}

		public static void SendGetPresentList(Action onCompleted = null)
		{
			// If the controller does not accept the start, no handler is added and no request is
			// sent.
			if (!mAsyncStateController.Start(onCompleted)) return;

			// プレゼント一覧
			GameClientProtocol.recv_notify_present_list_r += param =>
			{
				mPresentList.Set(param.present_list);
			};

			GameClientProtocol.recv_get_present_list_r += param =>
			{
				if (param.getResult() != RESULT_CODE.OK)
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return;
				}

				// 非同期状態管理の後処理完了
				mAsyncStateController.Complete();

				mAsyncStateController.Init();
			};

			// プレゼント一覧を送信します
			GameClientProtocol.send_get_present_list();
		}

		/// <summary>
		/// Only an entry found in the cached list with disp_flag 0 is moved to 1 and reported to
		/// the server; unknown ids and entries already past 0 send nothing.
		/// </summary>
		public static void SendDisp(ulong presentUniqId)
		{
			PresentData data = null;
			foreach (PresentData present in mPresentList)
			{
				if (present.present_uniq_id == presentUniqId)
				{
					data = present;
					break;
				}
			}

			if (data == null) return;
			if (data.disp_flag != 0) return;

			data.disp_flag = 1;
			GameClientProtocol.send_check_present(data.present_uniq_id);
		}

		public static void SendGetPresent(ulong presentUniqId, Action<bool> onComplete = null)
		{
			// RPCの順番待ちが発生する可能性があるため、独自のレシーバを設定する
			// そうでなければ、RPC（notify）をレシーブすることを保証することはできません。
			ulong[] notGetList = null;
			// Holds the ids the server did not grant so the result handler below can skip them
			// when applying the present.
			GameClientProtocol.recv_notify_not_get_present_list_r += result =>
			{
				notGetList = result.not_get_present_id_list;
			};

			GameClientProtocol.recv_get_present_r += result =>
			{
				if (result.getResult() != RESULT_CODE.OK)
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return;
				}

				PresentData present = mPresentList.Find(data => presentUniqId == data.present_uniq_id);
				// GetPresentOne returns false only after applying the present, so the negation
				// passes true on a real claim and false for item_type 0 or an id in notGetList.
				onComplete.Call(!GetPresentOne(present, notGetList));
			};

			// プレゼントを受け取るために送信します
			GameClientProtocol.send_get_present(presentUniqId);
		}

		public static void SendGetPresentAll(Action<ulong[], RESULT_CODE> onComplete = null)
		{
			// RPCの順番待ちが発生する可能性があるため、独自のレシーバを設定する
			// そうでなければ、RPC（notify）をレシーブすることを保証することはできません。
			ulong[] notGetList = null;
			GameClientProtocol.recv_notify_not_get_present_list_r += result =>
			{
				notGetList = result.not_get_present_id_list;
			};

			GameClientProtocol.recv_get_present_all_r += result =>
			{
				if (result.getResult() != RESULT_CODE.OK)
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return;
				}

				GetPresentAll(notGetList);
				onComplete.Call(notGetList, result.getResult());
			};

			// すべてのプレゼントを取得するために送信します
			GameClientProtocol.send_get_present_all();
		}

		public static void SendDeletePresent(ulong presentUniqueId, Action<bool> onComplete = null)
		{
			GameClientProtocol.recv_delete_present_r += result =>
			{
				// A result of 0 counts as success; only then is the deleted id filtered out of the
				// cached list, and the callback gets the bool either way.
				bool isResult = (result.result == 0);

				if (isResult)
				{
					// リストを更新します
					mPresentList.Set(mPresentList.Where(c => c.present_uniq_id != presentUniqueId).ToList());
				}

				onComplete.Call(isResult);
			};

			GameClientProtocol.send_delete_present(presentUniqueId);
		}

		public static void SendDeletePresentAll(Action<bool> onComplete = null)
		{
			GameClientProtocol.recv_delete_present_all_r += result =>
			{
				bool isResult = (result.result == 0);
				if (isResult)
				{
					// リストを更新します
					mPresentList.RemoveAll(c => c.disp_flag == 2);
				}

				onComplete.Call(isResult);
			};

			GameClientProtocol.send_delete_present_all();
		}

		/// <summary>
		/// Item_type 0 entries are skipped; the result is true when any other entry was left
		/// unapplied because its id was in notGetList.
		/// </summary>
		static bool GetPresentAll(ulong[] notGetList)
		{
			bool isExistLDCItem = false;

			foreach (PresentData present in mPresentList)
			{
				if (present.item_type == 0)
				{
					continue;
				}

				if (GetPresentOne(present, notGetList))
				{
					isExistLDCItem = true;
				}
			}

			return isExistLDCItem;
		}

		/// <summary>
		/// True means nothing was applied (item_type 0 or a listed id); otherwise SetPresentData
		/// runs and false is returned, even if that call then skips the entry.
		/// </summary>
		static bool GetPresentOne(PresentData present, ulong[] notGetList)
		{
			if (present.item_type == 0)
			{
				return true;
			}

			foreach (ulong notGetId in notGetList)
			{
				if (notGetId == present.present_uniq_id)
				{
					// IDリストに存在しているため 本格的な処置はしない
					return true;
				}
			}

			SetPresentData(present);

			return false;
		}

		static void SetPresentData(PresentData present)
		{
			// An entry already at flag 2 is not applied again, so its amount is not added twice.
			if (present.disp_flag != 1 && present.disp_flag != 0)
			{
				return;
			}

			// 通貨の変更でキャッシュします
			switch ((ITEM_TYPE)present.ItemType)
			{
				case ITEM_TYPE.FREE_MONEY:
					PlayerDataManager.CalcFreeMoney(present.ItemCount);
					break;
				case ITEM_TYPE.PAY_MONEY:
					PlayerDataManager.CalcPayMoney(present.ItemCount);
					break;
				case ITEM_TYPE.FRIEND_POINT:
					PlayerDataManager.CalcFriendPoint(present.ItemCount);
					break;
				case ITEM_TYPE.CONSUMABLE:
					ItemListManager.Force();
					break;
				case ITEM_TYPE.COSTUME:
					CostumeListManager.Force();
					break;
			}

			// Flag 2 marks the entry as claimed, which SendDeletePresentAll relies on to remove
			// it.
			present.disp_flag = 2;
		}
	}
}
