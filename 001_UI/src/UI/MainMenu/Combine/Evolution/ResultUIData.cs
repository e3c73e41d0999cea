/*
 * Carries the pre-evolution costume and the evolved costume ID into the result panel's SetDisp.
 */
using LordaNia;

namespace UI.MainMenu.Combine.Evolution
{
    public sealed class ResultUIData
    {
        public readonly CostumeDataWithMst mBeforeCostumeData;
        public readonly int mCostumeId;

        public ResultUIData(CostumeDataWithMst beforeCostumeData, int costumeId)
        {
            mBeforeCostumeData = beforeCostumeData;
            mCostumeId = costumeId;
        }
    }
}
