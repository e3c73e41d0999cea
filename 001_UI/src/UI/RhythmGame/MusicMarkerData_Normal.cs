/*
 * Normal marker: beyond the shared fields, it reads Dir from index 3 and Pos from index 4.
 */
namespace UI.RhythmGame
{
	public class MusicMarkerData_Normal : MusicMarkerData
	{
		public MusicMarkerData_Normal() : base()
		{
			MarkerType = MARKER_TYPE.NORMAL;
		}

		public DIR_TYPE Dir { get; set; }
		public int Pos { get; set; }
		
		protected override void SetParamStrings (string[] paramList)
		{
			Dir = (DIR_TYPE)(int.Parse(paramList[3]));
			Pos = int.Parse(paramList[4]);
		}

	}
}
