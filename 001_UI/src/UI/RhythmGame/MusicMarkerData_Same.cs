/*
 * Same marker: beyond the shared fields, it reads RightPos from index 3 and LeftPos from index 4.
 */
namespace UI.RhythmGame
{
	public class MusicMarkerData_Same : MusicMarkerData
	{
		public MusicMarkerData_Same() : base()
		{
			MarkerType = MARKER_TYPE.SAME;
		}

		public int RightPos { get; set; }
		public int LeftPos { get; set; }

		protected override void SetParamStrings (string[] paramList)
		{
			RightPos = int.Parse(paramList[3]);
			LeftPos = int.Parse(paramList[4]);
		}
	}
}
