/*
 * Extension methods over the deck list that find a deck by id, then step down to a member by
 * position and to a costume by type, each step returning null when the step before it found
 * nothing. Other methods flatten the decks named in a changed-id collection into arrays of accent,
 * costume and unit records, one per deck or one per member. Validate rewrites each member's
 * costume ids into a fixed seven-slot order, taking fallbacks from deck 1 in
 * CostumeDeckListManager. ToCharaAvatarParamList turns a deck into per-position avatar parameters
 * and takes the attribute from the deck's accent costume.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
    public static class DeckDataExtensions
    {
        /// <summary>
        /// Both overloads end in the same comparison, so callers holding either the uint field or
        /// an int id get the same lookup.
        /// </summary>
        public static DeckData FindAtDeckId(this IList<DeckData> self, uint deckId)
        {
            return self.FindAtDeckId((int) deckId);
        }

        public static DeckData FindAtDeckId(this IList<DeckData> self, int deckId)
        {
            var data = self.Find(c => c.deck_id == deckId);

            return data;
        }

        /// <summary>
        /// Returns null rather than an empty array for an unknown deck id; GetDeckCharData and
        /// GetCostumeUniqList check for that null.
        /// </summary>
        public static DeckCharData[] GetDeckCharList(this IList<DeckData> self, int deckId)
        {
            var deckData = self.FindAtDeckId(deckId);
            if (deckData == null)
                return null;
            
            return deckData.deck_char_list;
        }

        public static DeckCharData GetDeckCharData(this IList<DeckData> self, int deckId, POSITION_TYPE positionType)
        {
            var dataList = self.GetDeckCharList(deckId);
            if (dataList == null)
                return null;
            
            return dataList.FindAtPositionType(positionType);
        }

        /// <summary>
        /// Chains the deck, member and costume lookups, so a missing deck or member gives null
        /// before any costume list is resolved.
        /// </summary>
        public static CostumeDataWithMst GetCostumeData(this IList<DeckData> self, int deckId, POSITION_TYPE positionType, COSTUME_TYPE costumeType)
        {
            var deckChar = self.GetDeckCharData(deckId, positionType);
            if (deckChar == null)
                return null;
            
            return deckChar.GetCostumeData(costumeType);
        }

        /// <summary>
        /// Only decks whose id is in changedDeckIdList give an entry, one per deck, in the deck
        /// list's order. Ids in the collection that match no deck are ignored.
        /// </summary>
        public static DeckAccentData[] ToDeckAccentList(this IList<DeckData> self, ICollection<int> changedDeckIdList)
        {
            var dataList = self
                .Where(c => changedDeckIdList.Contains((int) c.deck_id))
                .Select(c => new DeckAccentData(c.deck_id, c.accent_costume_id))
                .ToArray();

            return dataList;
        }

        /// <summary>
        /// Gives one record per member of each changed deck, grouped by deck. Two changed decks
        /// with n members each give 2n records.
        /// </summary>
        public static DeckCostumeData[] ToDeckCostumeList(this IList<DeckData> self, ICollection<int> changedDeckIdList)
        {
            List<DeckCostumeData> dataList = new List<DeckCostumeData>();

            var changedDeckList = self.Where(c => changedDeckIdList.Contains((int) c.deck_id));
            foreach (var deck in changedDeckList)
            {
                var deckCostumeList = deck.deck_char_list.Select(c => new DeckCostumeData(deck.deck_id, c.char_id, c.costume_uniq_id_list));

                dataList.AddRange(deckCostumeList);
            }

            return dataList.ToArray();
        }

        /// <summary>
        /// Flattens members the same way as ToDeckCostumeList but carries the position instead of
        /// the costume ids.
        /// </summary>
        public static DeckUnitData[] ToDeckUnitDataList(this IList<DeckData> self, ICollection<int> changedDeckIdList)
        {
            List<DeckUnitData> dataList = new List<DeckUnitData>();

            var changedDeckList = self.Where(c => changedDeckIdList.Contains((int) c.deck_id));
            foreach (var deck in changedDeckList)
            {
                var deckUnitDataList = deck.deck_char_list.Select(c => new DeckUnitData(deck.deck_id, c.char_id, c.position_type));

                dataList.AddRange(deckUnitDataList);
            }

            return dataList.ToArray();
        }

        public static CostumeDataWithMst[] GetCostumeUniqList(this IList<DeckData> self, int deckId)
        {
            return self.GetCostumeUniqList(deckId, CostumeListManager.CostumeList);
        }

        /// <summary>
        /// Returns null for an unknown deck id. Otherwise it delegates to the DeckCharData list
        /// overload, which keeps the first top, bottom and shoe across the deck's members plus all
        /// accessories.
        /// </summary>
        public static CostumeDataWithMst[] GetCostumeUniqList(this IList<DeckData> self, int deckId, IList<CostumeDataWithMst> costumeList)
        {
            var deckCharList = self.GetDeckCharList(deckId);
            if (deckCharList == null)
                return null;
            
            return deckCharList.GetCostumeUniqList(costumeList);
        }

        /// <summary>
        /// Matches on CostumeId, not CostumeUniqId, so any record whose CostumeId equals
        /// accent_costume_id can match, and the first one found is returned.
        /// </summary>
        public static CostumeDataWithMst FindAccentCostumeData(this DeckData self, IList<CostumeDataWithMst> costumeList)
        {
            var costumeData = costumeList.Find(c => c.CostumeId == self.accent_costume_id);
            if (costumeData == null)
                return null;

            return costumeData;
        }

        public static CostumeDataWithMst FindAccentCostumeData(this DeckData self)
        {
            return self.FindAccentCostumeData(CostumeListManager.CostumeList);
        }

        public static bool IsEquipping(this DeckData self, uint costumeUniqId)
        {
            return self.deck_char_list.IsEquipping(costumeUniqId);
        }

        /// <summary>
        /// Ids go through GetCostumeList, so ids that no longer resolve in
        /// CostumeListManager.CostumeList are absent from the result.
        /// </summary>
        public static uint[] GetEquippingCostumeUniqIdList(this IList<DeckData> self)
        {
            // Every member's costumes in every deck are collected. Duplicates across decks are removed.
            return self.SelectMany(c => c.deck_char_list).SelectMany(c => c.GetCostumeList()).Select(c => c.CostumeUniqId).Distinct().ToArray();
        }

        /// <summary>
        /// Fallbacks come from the first member of deck 1 in CostumeDeckListManager.DeckList and
        /// are read before the null check, so that deck must be present even when self is null. A
        /// null self gives a new DeckData built from deck 1.
        /// </summary>
        public static DeckData Validate(this DeckData self)
        {
            var defaultDeckData = CostumeDeckListManager.DeckList.List
                .FindAtDeckId(1);

            var defaultCharData = defaultDeckData.deck_char_list[0];
            var defaultCostumeList = defaultCharData.GetCostumeList();
            var defaultHairData = defaultCostumeList.FindAtCostumeType(COSTUME_TYPE.HAIR);
            var defaultTopData = defaultCostumeList.FindAtCostumeType(COSTUME_TYPE.TOP);
            var defaultBottomData = defaultCostumeList.FindAtCostumeType(COSTUME_TYPE.BOTTOM);
            var defaultShoeData = defaultCostumeList.FindAtCostumeType(COSTUME_TYPE.SHOE);

            if (self == null)
                return new DeckData(defaultDeckData);

            // Each member's list is rebuilt rather than patched, so any id not chosen for one of
            // the seven slots is dropped.
            foreach (var deckChar in self.deck_char_list)
            {
                var costumeList = deckChar.GetCostumeList();

                var hairData = costumeList.FindAtCostumeType(COSTUME_TYPE.HAIR);
                var topData = costumeList.FindAtCostumeType(COSTUME_TYPE.TOP);
                var bottomData = costumeList.FindAtCostumeType(COSTUME_TYPE.BOTTOM);
                var shoeData = costumeList.FindAtCostumeType(COSTUME_TYPE.SHOE);
                var headAccData = costumeList.FindAtCostumeType(COSTUME_TYPE.HEADACC);
                var faceAccData = costumeList.FindAtCostumeType(COSTUME_TYPE.FACEACC);
                var backAccData = costumeList.FindAtCostumeType(COSTUME_TYPE.BACKACC);

                // The main slots pass deck 1's matching unique id to GetCostumeUniqIdOrDefault as
                // the fallback, while the three accessory slots pass 0.
                var hairCostumeUniqId = hairData.GetCostumeUniqIdOrDefault(defaultHairData.CostumeUniqId);
                var topCostumeUniqId = topData.GetCostumeUniqIdOrDefault(defaultTopData.CostumeUniqId);
                var bottomCostumeUniqId = bottomData.GetCostumeUniqIdOrDefault(defaultBottomData.CostumeUniqId);
                var shoeCostumeUniqId = shoeData.GetCostumeUniqIdOrDefault(defaultShoeData.CostumeUniqId);

                var headAccCostumeUniqId = headAccData.GetCostumeUniqIdOrDefault(0);
                var faceAccCostumeUniqId = faceAccData.GetCostumeUniqIdOrDefault(0);
                var backAccCostumeUniqId = backAccData.GetCostumeUniqIdOrDefault(0);
                
                // This order fixes the slot layout: hair, top, bottom, shoe, head accessory, face
                // accessory, back accessory, always seven entries.
                var uniqIdList = new uint[]
                {
                    hairCostumeUniqId,
                    topCostumeUniqId,
                    bottomCostumeUniqId,
                    shoeCostumeUniqId,
                    headAccCostumeUniqId,
                    faceAccCostumeUniqId,
                    backAccCostumeUniqId
                };

                // The member objects are changed in place, so the returned deck is the same
                // instance that was passed in.
                deckChar.costume_uniq_id_list = uniqIdList;
            }

            return self;
        }

        /// <summary>
        /// The array has four slots, and each position from PositionTypeUtils.ListWithoutNon is
        /// written at index (int)position, so those values must fall within 0 to 3.
        /// </summary>
        public static Avatar.CharaAvatarParam[] ToCharaAvatarParamList(this DeckData self)
        {
            var charaAvatarParamList = new Avatar.CharaAvatarParam[4];

            var deckCharList = self.deck_char_list;

            var accentCostumeData = self.FindAccentCostumeData();
            // When the accent costume cannot be found, the attribute falls back to HAPPY; the one
            // attribute is shared by every position.
            var attributeType = accentCostumeData != null ? accentCostumeData.AttributeType : ATTRIBUTE_TYPE.HAPPY;

            foreach (var position in PositionTypeUtils.ListWithoutNon)
            {
                var deckChar = deckCharList.FindAtPositionType(position);
                var costumeList = deckChar.GetCostumeList();
                var charaAvatarParam = new Avatar.CharaAvatarParam(
                    deckChar.CharId,
                    attributeType,
                    costumeList.FindAtCostumeType(COSTUME_TYPE.TOP).ToPartsData(),
                    costumeList.FindAtCostumeType(COSTUME_TYPE.BOTTOM).ToPartsData(),
                    new Avatar.PartsData(10000100, 0),
                    costumeList.FindAtCostumeType(COSTUME_TYPE.HAIR).ToPartsData(),
                    costumeList.FindAtCostumeType(COSTUME_TYPE.SHOE).ToPartsData(),
                    costumeList.FindAtCostumeType(COSTUME_TYPE.FACEACC).ToPartsData(),
                    costumeList.FindAtCostumeType(COSTUME_TYPE.HEADACC).ToPartsData(),
                    costumeList.FindAtCostumeType(COSTUME_TYPE.BACKACC).ToPartsData());

                charaAvatarParamList[(int) position] = charaAvatarParam;
            }

            return charaAvatarParamList;
        }
    }
}
