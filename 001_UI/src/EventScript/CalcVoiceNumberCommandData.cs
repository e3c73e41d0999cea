namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class CalcVoiceNumberCommandData
	{
		/// <summary>How far the voice number moves on.</summary>
		public int Offset { get; private set; }

		/// <summary>ビルダー。</summary>
		public CalcVoiceNumberCommandData(int offset)
		{
			Offset = offset;
		}
	}
}
