/*
 * Extension methods that look up a deck member by character id or position and turn that member's
 * stored costume unique ids into costume records, from CostumeListManager.CostumeList or from a
 * list the caller passes. The list-level methods flatten every member's id list with SelectMany
 * and map each id through FindAtCostumeUniqId. They then regroup the results so top, bottom and
 * shoe come first and accessories follow. The equip checks compare raw unique ids against the
 * members' lists without resolving them.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
    public static class DeckCharDataExtensions
    {
        /// <summary>
        /// Casts char_id to int before comparing, so the caller passes the signed form of the id.
        /// </summary>
        public static DeckCharData FindAtCharId(this IList<DeckCharData> self, int charId)
        {
            var data = self.Find(c => (int) c.char_id == charId);

            return data;
        }

        public static DeckCharData FindAtPositionType(this IList<DeckCharData> self, POSITION_TYPE positionType)
        {
            var data = self.Find(c => c.position_type == (uint) positionType);

            return data;
        }

        /// <summary>
        /// Returns -1 when no member sits at the given position, so callers can test for an empty
        /// slot without a null check.
        /// </summary>
        public static int GetCharId(this IList<DeckCharData> self, POSITION_TYPE positionType)
        {
            var deckChar = self.FindAtPositionType(positionType);
            if (deckChar == null)
                return -1;

            return (int) deckChar.char_id;
        }

        /// <summary>
        /// Reads the shared CostumeListManager.CostumeList at call time, so the result depends on
        /// that list being loaded. Ids that resolve to null are dropped, so the array can be
        /// shorter than costume_uniq_id_list. For ids [5, 9, 12] where 9 has no match, two records
        /// come back, in the order of the ids.
        /// </summary>
        public static CostumeDataWithMst[] GetCostumeList(this DeckCharData self)
        {
            var costumeList = CostumeListManager.CostumeList;
            
            var dataList = self.costume_uniq_id_list
                .Select(c => costumeList.FindAtCostumeUniqId(c))
                .Where(c => c != null)
                .ToArray();

            return dataList;
        }

        /// <summary>
        /// Builds the full resolved list first, then picks the record matching costumeType through
        /// FindAtCostumeType.
        /// </summary>
        public static CostumeDataWithMst GetCostumeData(this DeckCharData self, COSTUME_TYPE costumeType)
        {
            var dataList = self.GetCostumeList();
            if (dataList == null)
                return null;
            
            return dataList.FindAtCostumeType(costumeType);
        }

        public static CostumeDataWithMst[] GetCostumeUniqList(this IList<DeckCharData> self)
        {
            return self.GetCostumeUniqList(CostumeListManager.CostumeList);
        }

        /// <summary>
        /// dataList is a deferred query, so each Where and First below enumerates the members again
        /// and repeats every lookup.
        /// </summary>
        public static CostumeDataWithMst[] GetCostumeUniqList(this IList<DeckCharData> self, IList<CostumeDataWithMst> costumeList)
        {
            var datas = self.SelectMany(c => c.costume_uniq_id_list);

            var dataList = datas.Select(c => costumeList.FindAtCostumeUniqId(c));

            // Only the first match for each main slot is kept. With two members, the second
            // member's top, bottom and shoe are left out, but every resolved accessory of every
            // member is appended after them.
            var topData = dataList.Where(c => c.CostumeType == COSTUME_TYPE.TOP).First();
            var bottomData = dataList.Where(c => c.CostumeType == COSTUME_TYPE.BOTTOM).First();
            var shoeData = dataList.Where(c => c.CostumeType == COSTUME_TYPE.SHOE).First();

            var accDataList = dataList.Where(c => c != null && CostumeTypeUtils.IsAcc(c.CostumeType));

            var resultList = new List<CostumeDataWithMst>()
            {
                topData,
                bottomData,
                shoeData
            };
            resultList.AddRange(accDataList);

            return resultList.ToArray();
        }

        public static CostumeDataWithMst[] GetCostumeAllList(this IList<DeckCharData> self)
        {
            return self.GetCostumeAllList(CostumeListManager.CostumeList);
        }

        /// <summary>
        /// Unlike GetCostumeUniqList, this keeps every matching record of each main type and
        /// filters out nulls. Two members that each have a top, bottom and shoe give six main
        /// records grouped by type (both tops, then both bottoms, then both shoes) before the
        /// accessories. A record of any other type that CostumeTypeUtils.IsAcc rejects is left out.
        /// </summary>
        public static CostumeDataWithMst[] GetCostumeAllList(this IList<DeckCharData> self, IList<CostumeDataWithMst> costumeList)
        {
            var datas = self.SelectMany(c => c.costume_uniq_id_list);

            var dataList = datas.Select(c => costumeList.FindAtCostumeUniqId(c));

            var topData = dataList.Where(c => c != null && c.CostumeType == COSTUME_TYPE.TOP);
            var bottomData = dataList.Where(c => c != null && c.CostumeType == COSTUME_TYPE.BOTTOM);
            var shoeData = dataList.Where(c => c != null && c.CostumeType == COSTUME_TYPE.SHOE);

            var accDataList = dataList.Where(c => c != null && CostumeTypeUtils.IsAcc(c.CostumeType));

            var resultList = new List<CostumeDataWithMst>();
            resultList.AddRange(topData);
            resultList.AddRange(bottomData);
            resultList.AddRange(shoeData);
            resultList.AddRange(accDataList);

            return resultList.ToArray();
        }

        public static CostumeDataWithMst[] GetMainCostumeUniqList(this IList<DeckCharData> self)
        {
            return self.GetMainCostumeUniqList(CostumeListManager.CostumeList);
        }

        /// <summary>
        /// Uses the same first-match selection as GetCostumeUniqList but adds no accessories, so a
        /// returned array holds exactly three entries in top, bottom, shoe order.
        /// </summary>
        public static CostumeDataWithMst[] GetMainCostumeUniqList(this IList<DeckCharData> self, IList<CostumeDataWithMst> costumeList)
        {
            var datas = self.SelectMany(c => c.costume_uniq_id_list);

            var dataList = datas.Select(c => costumeList.FindAtCostumeUniqId(c));

            var topData = dataList.Where(c => c.CostumeType == COSTUME_TYPE.TOP).First();
            var bottomData = dataList.Where(c => c.CostumeType == COSTUME_TYPE.BOTTOM).First();
            var shoeData = dataList.Where(c => c.CostumeType == COSTUME_TYPE.SHOE).First();
            
            var resultList = new List<CostumeDataWithMst>()
            {
                topData,
                bottomData,
                shoeData
            };

            return resultList.ToArray();
        }
        
        /// <summary>
        /// Compares the raw unique id against the stored list, so no costume lookup is needed and
        /// ids that no longer resolve still match.
        /// </summary>
        public static bool IsEquipping(this DeckCharData self, uint costumeUniqId)
        {
            return self.costume_uniq_id_list.Contains(costumeUniqId);
        }
        
        /// <summary>
        /// True when any member holds the id; an empty member list gives false.
        /// </summary>
        public static bool IsEquipping(this IList<DeckCharData> self, uint costumeUniqId)
        {
            return self.Any(c => c.IsEquipping(costumeUniqId));
        }
    }
}
