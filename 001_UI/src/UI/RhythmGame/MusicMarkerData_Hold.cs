/*
 * Hold marker: beyond the shared fields, it reads Dir from index 3, Pos from index 4 and HoldBeat
 * from index 5, which is parsed as a long.
 */
namespace UI.RhythmGame
{
	public class MusicMarkerData_Hold : MusicMarkerData
	{
		public MusicMarkerData_Hold() : base()
		{
			MarkerType = MARKER_TYPE.HOLD;
		}

		public DIR_TYPE Dir { get; set; }
		public int Pos { get; set; }
		public long HoldBeat { get; set; }

		protected override void SetParamStrings (string[] paramList)
		{
			Dir = (DIR_TYPE)(int.Parse(paramList[3]));
			Pos = int.Parse(paramList[4]);
			HoldBeat = long.Parse(paramList[5]);
		}
	}
}
