/*
 * Holds two decks, a single one and a common one, in static state, registers both in one shared
 * DeckList, and tracks which one is selected. Set must run before the deck getters are used,
 * because they return null until then.
 */
namespace LordaNia
{
    public static class ArcadeDeckListManager
    {
        private static DeckData mSingleDeckData;
        private static DeckData mCommonDeckData;

        private static readonly DeckList mDeckList = new DeckList();


        public static DeckList DeckList { get { return mDeckList; } }

        private static bool mIsSingle;

        /// <summary>
        /// 「1人用」の編成を見ていればtrue.
        /// 「全員用」の編成を見ていればfalse.
        /// </summary>
        public static bool IsSingle { get { return mIsSingle; } }

        public static void Set(DeckData singleDeckData, DeckData commonDeckData, bool isSingle)
        {
            mSingleDeckData= new DeckData(singleDeckData.Validate());
            mCommonDeckData = new DeckData(commonDeckData.Validate());

            // The fixed ids 1 and 2 let DeckList methods, which look decks up by id, tell the
            // single deck from the common one.
            mSingleDeckData.deck_id = 1U;
            mCommonDeckData.deck_id = 2U;
            
            DeckList.Set(mSingleDeckData, mCommonDeckData);

            SetIsSingle(isSingle);
        }

        public static void SetIsSingle(bool isSingle)
        {
            mIsSingle = isSingle;
        }

        public static DeckData GetDeckData(bool isSingle)
        {
            return isSingle ? mSingleDeckData : mCommonDeckData;
        }

        public static DeckData GetSelectedDeckData()
        {
            // Reads the flag written by Set or SetIsSingle, so a later SetIsSingle call changes
            // the result without Set being run again.
            return IsSingle ? mSingleDeckData : mCommonDeckData;
        }
    }
}
