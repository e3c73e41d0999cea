/*
 * Builds rhythm-game marker data from string fields. ConvertParam reads the type from index 2 and
 * creates the matching subclass. It then fills the shared fields from indices 0 to 2 before the
 * subclass's SetParamStrings reads any further fields. Positions are stored through SetPosition as
 * beats times 480.
 */
namespace UI.RhythmGame
{
	using MusicSequenceLib;

	public class MusicMarkerData : MusicSequenceBase
	{
		public MusicMarkerData() : base()
		{
		}

		public MARKER_TYPE MarkerType { get; set; }

		public int ArrivalTime { get; set; }
		
		/// <summary>
		/// マーカーの再生時間を設定
		/// </summary>
		/// <param name="time">再生時間</param>
		/// <param name="bpm">BPM</param>
		public void SetTime (long time , int bpm)
		{
			// The beat count from SoundCalcs.BeatCalc is scaled by 480 before it is stored.
			SetPosition (SoundCalcs.BeatCalc (time, bpm) * 480);
		}
		
		/// <summary>
		/// マーカーパラメータの相待情報を設定
		/// </summary>
		/// <param name="paramList">マーカーの相待パラメータ配列</param>
		private void _SetParamStrings(string[] paramList)
		{
			// Index 0 is the beat time, 1 the arrival time and 2 the type; int.Parse throws on
			// non-numeric text.
			_SetParam(int.Parse(paramList[0]), int.Parse(paramList[1]), (MARKER_TYPE)(int.Parse(paramList[2])));
		}
		
		/// <summary>
		/// マーカーパラメータを設定
		/// </summary>
		/// <param name="beatTime">再生タイミング</param>
		/// <param name="arrivalTime">判定位置に到着するまでに何拍かかるか</param>
		/// <param name="markerType">マーカーのタイプ</param>
		public void _SetParam (int beatTime , int arrivalTime, MARKER_TYPE markerType)
		{
			// Beat 4 is stored as position 1920.
			SetPosition (beatTime * 480);
			ArrivalTime = arrivalTime;
			MarkerType = markerType;
		}

		/// <summary>
		/// The base does nothing; subclasses read fields from index 3 onward.
		/// </summary>
		protected virtual void SetParamStrings (string[] paramList)
		{
		}

		/// <summary>
		/// パラメータを変換
		/// </summary>
		/// <returns>The param.</returns>
		public static MusicMarkerData ConvertParam( string[] paramList )
		{
			var type = (MARKER_TYPE)(int.Parse (paramList [2]));

			MusicMarkerData m = null;
			
			switch( type )
			{
				case MARKER_TYPE.NORMAL:
					m = new MusicMarkerData_Normal ();
					break;
				case MARKER_TYPE.SAME:
					m = new MusicMarkerData_Same ();
					break;
				case MARKER_TYPE.HOLD:
					m = new MusicMarkerData_Hold ();
					break;
				case MARKER_TYPE.APPEAL_START:
					m = new MusicMarkerData_AppealStart ();
					break;
				case MARKER_TYPE.APPEAL_END:
					m = new MusicMarkerData_AppealEnd ();
					break;
			}

			// The shared fields are set first and the subclass hook runs second. Because the hook
			// may read more indices, a short array throws there.
			m._SetParamStrings(paramList);
			m.SetParamStrings(paramList);

			return m;
		}

	}
}
