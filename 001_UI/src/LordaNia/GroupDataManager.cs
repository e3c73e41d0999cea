/*
 * Holds the player's group record and keeps it in sync with server calls that change the center
 * character, group name and main deck. Local setters update mGroupData and raise the matching
 * change event so listeners can react. The Send methods register a response handler and then send.
 * Only a SUCCESS response writes the new value into mGroupData, and other results either open the
 * generic error box or call a failure callback. Init replaces the data with an empty GroupData and
 * drops every event subscriber, so listeners must subscribe again after it runs.
 */
using System;
using static LordaNia.GameClientProtocol;
using System.Collections.Generic;
using UI.MessageBox;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// グループデータを管理するクラス
    /// </summary>
    public static class GroupDataManager
    {
        /// <summary>
        /// グループデータが変更された
        /// </summary>
        public static event Action mChangedRank;

        /// <summary>
        /// センターキャラが変更された
        /// </summary>
        public static event Action mChangedCenterCharId;

        /// <summary>
        /// ファンの人数が変更された
        /// </summary>
        public static event Action mChangedFanCount;


        private static GroupData mGroupData;
        /// <summary> 取得 </summary>
        public static GroupData GroupData { get { return mGroupData; } }

        /// <summary> 結束度取得（Groupdataのショートカットメソッド） </summary>
        public static uint Cohesion { get { return mGroupData.cohesion; } }

        /// <summary>
        /// 初期化
        /// </summary>
        public static void Init()
        {
            // Listeners must subscribe after this call. Setting the events to null removes every
            // handler added before it.
            mGroupData = new GroupData();

            mChangedRank = null;
            mChangedCenterCharId = null;
            mChangedFanCount = null;
        }


        // 一括取得
        public static void Set(GroupData data)
        {
            // The received object itself becomes the stored record. Its name then has newlines and
            // BBCode stripped, and all three events fire whether or not each value changed.
            mGroupData = data;
            mGroupData.group_name = mGroupData.group_name.RemoveNewLine().RemoveBBCode();

            mChangedRank.Call();
            mChangedCenterCharId.Call();
            mChangedFanCount.Call();
        }


        // 結束度のみ更新する
        public static void SetCohesion(uint cohesion)
        {
            // Raises no event, unlike the other setters.
            mGroupData.cohesion = cohesion;
        }


        /// <summary>
        /// センターキャラのマスタデータを返す
        /// </summary>
        public static CharMst GetCenterCharMst()
        {
            var centerCharId = mGroupData.CenterCharId;
            var centerCharMst = CharTable.Find(centerCharId);
            return centerCharMst;
        }


        /// <summary>
        /// 入力された名前がセンターかどうかの判定
        /// </summary>
        ///<param name="name"> 名前 </param>
        public static bool IsCenter(string name)
        {
            var centerCharMst = GetCenterCharMst();
            // True when name contains any of the center character master's names, not only when it
            // equals one.
            return name.ContainsAny(centerCharMst.GetNameList());
        }


        public static void SetCenterCharId(uint charId)
        {
            // The uint is cast to int and back to uint in the other overload, then
            // mChangedCenterCharId fires.
            SetCenterCharId((int)charId);
        }

        public static void SetCenterCharId(int charId)
        {
            mGroupData.center_char_id = (uint)charId;
            mChangedCenterCharId.Call();
        }


        /// <summary>
        /// Applies a signed change with a floor of zero. With fan_count 10 and fanCount -15, the
        /// long sum is -5, so the count is set to 0. With fanCount -5, the sum is 5, and the uint
        /// overload adds (uint)(-5) = 4294967291 to 10, which wraps to 5 in C#'s default unchecked
        /// arithmetic.
        /// </summary>
        public static void CalcFanCount(int fanCount)
        {
            if ((long)mGroupData.fan_count + fanCount < 0)
            {
                SetFanCount(0u);
                return;
            }
            CalcFanCount((uint)fanCount);
        }


        public static void CalcFanCount(uint fanCount)
        {
            SetFanCount(mGroupData.fan_count + fanCount);
        }


        public static void SetFanCount(JsonRecvParamNotifyTutorialRewardR param)
        {
            SetFanCount(param.after_fan_count);
        }


        /// <summary>
        /// Clamps to the range 0 to fan_max. The event fires even when mGroupData is null and
        /// nothing was stored.
        /// </summary>
        public static void SetFanCount(uint fanCount)
        {
            if (mGroupData != null)
            {
                mGroupData.fan_count = fanCount.Clamp(0, mGroupData.fan_max);
            }

            mChangedFanCount.Call();
        }


        public static void SendSetCenterChar(int charId, Action onCompleted = null)
        {
            SendSetCenterChar((uint)charId, onCompleted);
        }


        /// <summary>
        /// The handler keeps charId and onCompleted. On SUCCESS it stores the id, which raises
        /// mChangedCenterCharId, and calls onCompleted. Other results open the error box and never
        /// call onCompleted.
        /// </summary>
        public static void SendSetCenterChar(uint charId, Action onCompleted = null)
        {
            GameClientProtocol.recv_set_center_char_r += OnSetCenterChar;
            GameClientProtocol.send_set_center_char(charId);

            void OnSetCenterChar(GameClientProtocol.JsonRecvParamSetCenterCharR param)
            {
                switch (param.getResult())
                {
                    case RESULT_CODE.SUCCESS:
                        SetCenterCharId(charId);
                        onCompleted.Call();
                        break;
                    default:
                        ErrorMessageBoxManager.OpenNoHandlingRpc();
                        break;
                }
            }
        }


        public static void SendSetGroupName(string name, Action onSucceeded)
        {
            // A blank name opens dialog SYSTEM_016 and sends nothing. For any other name the
            // failure callback opens dialog SYSTEM_017.
            if (name.IsNullOrWhiteSpace())
            {
                MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SYSTEM_016);
                return;
            }

            SendSetGroupName(name, onSucceeded, () => MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SYSTEM_017));
        }


        public static void SendSetGroupName(string name, Action onSucceeded, Action onFailed)
        {
            // Compares the name before it is stripped. An unchanged name calls onSucceeded without
            // contacting the server.
            if (mGroupData.group_name == name)
            {//名前に変更がない場合は何もしない
                onSucceeded.Call();
                return;
            }

            // The stripped name is sent and is also the one stored on SUCCESS, so the stored name
            // matches what Set would produce.
            name = name.RemoveNewLine().RemoveBBCode();

            GameClientProtocol.recv_set_group_name_r += OnSetGroupName;
            GameClientProtocol.send_set_group_name(name);

            void OnSetGroupName(JsonRecvParamSetGroupNameR param)
            {
                switch (param.getResult())
                {
                    case RESULT_CODE.SUCCESS:
                        mGroupData.group_name = name;
                        onSucceeded.Call();
                        break;

                    // A rejected word goes to onFailed. Other non-success results open the generic
                    // error box instead.
                    case RESULT_CODE.ERROR_NGWORD:
                        onFailed.Call();
                        break;

                    default:
                        ErrorMessageBoxManager.OpenNoHandlingRpc();
                        break;
                }
            }
        }

        public static void SendSetDeckId(int deckId, Action onSucceeded = null, Action onFailed = null)
        {
            SendSetDeckId((uint)deckId, onSucceeded, onFailed);
        }

        public static void SendSetDeckId(uint deckId, Action onSucceeded = null, Action onFailed = null)
        {
            GameClientProtocol.recv_set_main_deck_r += OnSetMainDeck;
            GameClientProtocol.send_set_main_deck(deckId);

            // Unlike the other handlers, every non-success result goes to onFailed with no error
            // box, and deck_id is updated only on SUCCESS.
            void OnSetMainDeck(JsonRecvParamSetMainDeckR param)
            {
                switch (param.getResult())
                {
                    case RESULT_CODE.SUCCESS:
                        mGroupData.deck_id = deckId;
                        onSucceeded.Call();
                        break;
                    default:
                        onFailed.Call();
                        break;
                }
            }
        }

        /// <summary>
        /// Looks up the group's current deck in CostumeDeckListManager, takes the character at the
        /// CENTER position and sends it as the new center.
        /// </summary>
        public static void SendSetCurrentCenterChar(Action onCompleted = null)
        {
            int deckId = mGroupData.DeckId;
            List<DeckData> deckList = CostumeDeckListManager.DeckList.List;
            DeckData deckData = deckList.FindAtDeckId(deckId);
            DeckCharData[] deckCharList = deckData.deck_char_list;
            DeckCharData deckCharData = deckCharList.FindAtPositionType(POSITION_TYPE.CENTER);
            SendSetCenterChar(deckCharData.char_id, onCompleted);
        }

        public static int GetCenterCharIdOrDefault()
        {
            // Returns -1 when no group data has been set.
            return mGroupData != null? mGroupData.CenterCharId : -1;
        }
    }
}
