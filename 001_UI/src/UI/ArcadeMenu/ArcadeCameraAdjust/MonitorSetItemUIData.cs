/*
 * Read-only values for drawing one card: selection flag, id, background sprite, name and middle
 * sprite; the shorter constructor builds an unselected entry.
 */
namespace UI.ArcadeMenu.ArcadeCameraAdjust
{
	public sealed class MonitorSetItemUIData
	{
		public readonly bool mIsSelected;
		public readonly int mId;
		public readonly string mBackgroundSpriteName;
		public readonly string mName;
		public readonly string mSpriteName;

		public MonitorSetItemUIData(int id, string backgroundSpriteName, string name, string spriteName)
			: this(false, id, backgroundSpriteName, name, spriteName)
		{
		}

		/// <summary>
		/// The parameter names differ from the fields: backFrameImageName fills
		/// mBackgroundSpriteName and middleImageName fills mSpriteName.
		/// </summary>
		public MonitorSetItemUIData(bool selected, int id, string backFrameImageName, string name, string middleImageName)
		{
			mIsSelected = selected;
			mId = id;
			mBackgroundSpriteName = backFrameImageName;
			mName = name;
			mSpriteName = middleImageName;
		}
	}
}
