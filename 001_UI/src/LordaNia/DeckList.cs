/*
 * Holds the decks being edited and changes their members and costumes in place, looking each deck
 * up by its id. SetAccentCostumeId, SetCostume and SetUnit pass the deck id to AddChangeDeckId
 * before they change anything, so the three change sets name the decks that were edited; as hash
 * sets they ignore repeats. Costume edits resolve unique ids through
 * CostumeListManager.CostumeList to learn each costume's type and CostumeId. The accent is stored
 * by CostumeId, not by CostumeUniqId.
 */
using System.Collections.Generic;
using SydeRel;
using LordaNia;

namespace LordaNia
{
    public sealed class DeckList
    {
        private readonly List<DeckData> mDeckList = new List<DeckData>();
        private readonly HashSet<int> mChangeDeckIdListAtAccent = new HashSet<int>();
        private readonly HashSet<int> mChangeDeckIdListAtCostume = new HashSet<int>();
        private readonly HashSet<int> mChangeDeckIdListAtUnit = new HashSet<int>();


        /// <summary>
        /// デッキ一覧.
        /// </summary>
        public List<DeckData> List { get { return mDeckList; } }

        /// <summary>
        /// 差分を送信するデッキID一覧. アクセント編成.
        /// </summary>
        public HashSet<int> ChangeDeckIdListAtAccent { get { return mChangeDeckIdListAtAccent; } }
        /// <summary>
        /// 差分を送信するデッキID一覧. 衣装編成.
        /// </summary>
        public HashSet<int> ChangeDeckIdListAtCostume { get { return mChangeDeckIdListAtCostume; } }
        /// <summary>
        /// 差分を送信するデッキID一覧. 編成(キャラクター). 
        /// </summary>
        public HashSet<int> ChangeDeckIdListAtUnit { get { return mChangeDeckIdListAtUnit; } }

        public void Init()
        {
            mDeckList.Clear();
            mChangeDeckIdListAtAccent.Clear();
            mChangeDeckIdListAtCostume.Clear();
            mChangeDeckIdListAtUnit.Clear();
        }

        /// <summary>
        /// One edit marks the deck in all three sets, whatever kind of edit it was; e.g. SetUnit on
        /// deck 2 also puts 2 into the accent and costume sets.
        /// </summary>
        public void AddChangeDeckId(int deckId)
        {
            mChangeDeckIdListAtAccent.Add(deckId);
            mChangeDeckIdListAtCostume.Add(deckId);
            mChangeDeckIdListAtUnit.Add(deckId);
        }

        /// <summary>
        /// Leaves the change sets alone, so ids marked before a reload stay marked unless Init runs
        /// first.
        /// </summary>
        public void Set(params DeckData[] deckList)
        {
            mDeckList.Set(deckList);
        }

        public void SetAccentCostumeType(int deckId, COSTUME_TYPE accentCostumeType, POSITION_TYPE positionType = POSITION_TYPE.CENTER)
        {
            var deckData = mDeckList.FindAtDeckId(deckId);
            var deckCharList = deckData.deck_char_list;

            var deckCharData = deckCharList.FindAtPositionType(positionType);
            var costumeUniqIdList = deckCharData.costume_uniq_id_list;

            var costumeDataWithMstList = CostumeListManager.CostumeList;
            // Takes the first costume in the global list that this member wears and whose type
            // matches. If the member wears none of that type, nothing changes and the deck is not
            // marked.
            var accentCostumeData = costumeDataWithMstList.Find(
                c => costumeUniqIdList.Contains(c.CostumeUniqId)
                     && c.CostumeType == accentCostumeType
                );

            if (accentCostumeData == null)
            {
                return;
            }

            SetAccentCostumeId(deckId, accentCostumeData.CostumeId);
        }

        public void SetAccentCostumeId(int deckId, int accentCostumeId)
        {
            AddChangeDeckId(deckId);
            var deckData = mDeckList.FindAtDeckId(deckId);
            // The int is cast to uint unchecked, so a negative value wraps; e.g. -1 becomes
            // 4294967295.
            deckData.accent_costume_id = (uint) accentCostumeId;
        }

        public void SetCostumeAllPosition(int deckId, uint oldCostumeUniqId, CostumeDataWithMst costumeDataWithMst)
        {
            SetCostumeAllPosition(
                deckId, 
                oldCostumeUniqId, 
                costumeDataWithMst.CostumeUniqId,
                costumeDataWithMst.CostumeType
                );
        }

        public void SetCostumeAllPosition(int deckId, uint oldCostumeUniqId, uint newCostumeUniqId, COSTUME_TYPE costumeType)
        {
            // Calls SetCostume once for each position in ListWithoutNon, with isSingle false. For
            // common types each call updates all members. For other types, every one of those
            // positions must exist in the deck and must wear oldCostumeUniqId.
            foreach(var elem in PositionTypeUtils.ListWithoutNon)
            {
                SetCostume(deckId, oldCostumeUniqId, newCostumeUniqId, costumeType, elem, false);
            }
        }


        public void SetCostume(int deckId, uint oldCostumeUniqId, POSITION_TYPE positionType, CostumeDataWithMst costumeDataWithMst)
        {
            SetCostume(
                deckId, 
                oldCostumeUniqId, 
                costumeDataWithMst.CostumeUniqId, 
                costumeDataWithMst.CostumeType, 
                positionType, 
                false
                );
        }

        /// <summary>
        /// 衣装編成
        /// </summary>
        public void SetCostume(int deckId, uint oldCostumeUniqId, uint newCostumeUniqId, COSTUME_TYPE costumeType, POSITION_TYPE positionType, bool isSingle = false)
        {
            AddChangeDeckId(deckId);
            var deckData = mDeckList.FindAtDeckId(deckId);
            var deckCharList = deckData.deck_char_list;

            // Types in CostumeTypeUtils.CommonList are replaced by type through SetCommonCostume;
            // every other type is replaced by its exact old unique id.
            if (costumeType.ContainsAny(CostumeTypeUtils.CommonList))
            {
                // 個人
                // 1人だけに適用
                if (isSingle)
                {
                    // With isSingle set, only the member at positionType changes; otherwise every
                    // member of the deck receives the new costume.
                    SetCommonCostume(deckData, deckCharList.FindAtPositionType(positionType), deckId, oldCostumeUniqId, newCostumeUniqId, costumeType, positionType);
                }
                    // 共通
                    // 全ポジションに適用( 編成モード：共通 かつ ソロライブ)
                else
                {
                    foreach (var deckCharData in deckData.deck_char_list)
                    {
                        SetCommonCostume(deckData, deckCharData, deckId, oldCostumeUniqId, newCostumeUniqId, costumeType, positionType);
                    }
                }
            }
            else
            {
                // Precondition: oldCostumeUniqId is in this member's list, because the found index
                // is written to without a range check.
                var deckCharData = deckCharList.FindAtPositionType(positionType);
                var old = deckCharData.costume_uniq_id_list;
                var index = old.FindIndex(c => c == oldCostumeUniqId);
                old[index] = newCostumeUniqId;
            }
        }

        /// <summary>
        /// Replaces the member's costume that has the same type as the new one, or appends the new
        /// one. Example: [10, 20], where 20 has the type of the new 30, becomes [10, 30].
        /// </summary>
        private void SetCommonCostume(DeckData deckData, DeckCharData deckCharData, int deckId, uint oldCostumeUniqId, uint newCostumeUniqId, COSTUME_TYPE costumeType, POSITION_TYPE positionType)
        {
            var costumeDataWithMstList = CostumeListManager.CostumeList;
            var array = deckCharData.costume_uniq_id_list;
            var newCostumeDataWithMst = costumeDataWithMstList.FindAtCostumeUniqId(newCostumeUniqId);

            uint deleteCostumeUniqId = 0;
            foreach (var costumeUniqId in array)
            {
                // The new id and every id in the member's list must be found in CostumeList,
                // because CostumeType is read from the lookup results directly.
                var oldElem = costumeDataWithMstList.FindAtCostumeUniqId(costumeUniqId);
                if (newCostumeDataWithMst.CostumeType == oldElem.CostumeType)
                {
                    deleteCostumeUniqId = costumeUniqId;
                    break;
                }
            }
            // If no costume of that type is worn, the new costume is added to the member's list.
            var index = array.FindIndex(c => c == deleteCostumeUniqId);
            if (index < 0)
            {
                // Array.Resize allocates a new array and updates only the local variable, which is
                // why the result is assigned back to costume_uniq_id_list.
                System.Array.Resize(ref array, array.Length + 1);
                array[array.Length - 1] = newCostumeUniqId;
                deckCharData.costume_uniq_id_list = array;
                // Nothing was replaced on this path, so the accent check below does not apply.
                return;
            }
            // 新しい衣装を上書き
            array[index] = newCostumeUniqId;

            // 削除した衣装がアクセント衣装だった場合は
            // 新しく設定した衣装をアクセント衣装にする
            var deleteCostumeDataWithMst = costumeDataWithMstList.FindAtCostumeUniqId(deleteCostumeUniqId);
            // The comparison uses CostumeId. When the replaced costume was the accent, the new
            // costume becomes the accent, and the deck is marked again; the sets ignore the
            // repeat.
            if (deleteCostumeDataWithMst.CostumeId == deckData.accent_costume_id)
            {
                SetAccentCostumeId(deckId, newCostumeDataWithMst.CostumeId);
            }
        }

        /// <summary>
        /// キャラ編成
        /// </summary>
        public void SetUnit(int deckId, int charId, POSITION_TYPE positionType)
        {
            AddChangeDeckId(deckId);
            var deckCharList = mDeckList.GetDeckCharList(deckId);
            var deckCharData = deckCharList.FindAtPositionType(positionType);
            var deckCharDataByCharId = deckCharList.FindAtCharId(charId);

            // 編成対象のキャラが現在編成しているキャラに含まれていなければキャラ変更
            if (deckCharDataByCharId == null)
            {
                // A character not yet in the deck replaces whoever holds positionType, and that
                // slot keeps its own costume list.
                deckCharData.char_id = (uint)charId;
            }
            else
            {
                // 編成しているキャラの位置がわかった時点でポジション変更
                CUtility.Swap(ref deckCharData.char_id, ref deckCharDataByCharId.char_id);
                // The costume lists are exchanged along with the ids, so each character keeps its
                // own costumes when it moves. If charId already sits at positionType, both
                // references point to the same member.
                CUtility.Swap(ref deckCharData.costume_uniq_id_list, ref deckCharDataByCharId.costume_uniq_id_list);
            }
        }
    }
}
