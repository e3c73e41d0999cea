/*
 * Immutable selection handed to the costume view: which character position and which costume deck
 * to show.
 */
namespace UI.MainMenu.CostumeView
{
    public sealed class CostumeViewUIData
    {
        public readonly POSITION_TYPE mSelectedPositionType;

        public readonly int mSelectedDeckId;

        public CostumeViewUIData(POSITION_TYPE selectedPositionType, int selectedDeckId)
        {
            mSelectedPositionType = selectedPositionType;
            mSelectedDeckId = selectedDeckId;
        }
    }
}
