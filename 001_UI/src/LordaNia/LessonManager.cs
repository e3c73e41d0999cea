namespace LordaNia
{
	/// <summary>
	/// Expressive gain of one character from a lesson.
	/// </summary>
	public sealed class AcquireLessonCharParamData
	{
		/// <summary> キャラクターの識別子 </summary>
		public readonly uint mCharId;
		/// <summary> レッスン前のパラメータ </summary>
		public readonly uint mBeforeExpressive;
		/// <summary> レッスン施行後のパラメーター </summary>
		public readonly uint mAfterExpressive;
		/// <summary> (mAfterExpressive - mBeforeExpressive) の値 </summary>
		public readonly uint mAcquireExpressive;

		public AcquireLessonCharParamData(uint charId, uint beforeExpressive, uint afterExpressive)
		{
			mCharId = charId;
			mBeforeExpressive = beforeExpressive;
			mAfterExpressive = afterExpressive;
			// Unsigned subtraction: if after is below before it wraps, e.g. 5 minus 7 gives
			// 4294967294.
			mAcquireExpressive = afterExpressive - beforeExpressive;
		}
	}

	/// <summary>
	/// Cohesion gain of a lesson with the per-character gains.
	/// </summary>
	public sealed class AcquireLessonParamData
	{
		/// <summary> 結束度アップ前の結束度 </summary>
		public readonly uint mBeforeCohesion;
		/// <summary> 結束度アップ後の結束度 </summary>
		public readonly uint mAfterCohesion;
		/// <summary> (mAfterCohesion - mBeforeCohesion) の値 </summary>
		public readonly uint mAcquireCohesion;
		/// <summary> キャラ別獲得パラメータ </summary>
		public readonly AcquireLessonCharParamData[] mLessonCharParamDeltaList;

		public AcquireLessonParamData(uint beforeCohesion, uint afterCohesion, AcquireLessonCharParamData[] lessonCharParamDeltaList)
		{
			mBeforeCohesion = beforeCohesion;
			mAfterCohesion = afterCohesion;
			// Wraps the same way when afterCohesion is below beforeCohesion.
			mAcquireCohesion = afterCohesion - beforeCohesion;
			// The array is kept as given, not copied.
			mLessonCharParamDeltaList = lessonCharParamDeltaList;
		}
	}
}
