namespace UI.RhythmGame
{
	/// <summary>
	/// Converts between beats and milliseconds at a tempo: one beat lasts 60000 / bpm ms (480 steps
	/// of the score, as MusicSequenceUtils.StepTimeToTime counts them).
	/// </summary>
	public static class SoundCalcs
	{
		/// <summary>
		/// 拍数をミリ秒に変換する。例: 2拍、BPM120 なら 1000ms。
		/// </summary>
		public static long TimeCalc(long beat, int bpm)
		{
			if (bpm <= 0)
			{
				return 0;
			}
			return beat * 60000L / bpm;
		}

		/// <summary>
		/// ミリ秒を拍数に変換する（端数は切り捨て）。例: 1000ms、BPM120 なら 2拍。
		/// </summary>
		public static int BeatCalc(long time, int bpm)
		{
			return (int)(time * bpm / 60000L);
		}
	}
}
