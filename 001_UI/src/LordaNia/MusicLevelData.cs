/*
 * Holds per-level results: a rank kept as a raw int behind MUSIC_RANK, three unsigned counters,
 * and a display flag kept as a raw int behind DISP_FLAG. All fields are value types, so the copy
 * constructor yields an independent object, which is what MusicData's copy constructor creates for
 * each list element.
 */
namespace LordaNia
{
	public sealed class MusicLevelData
	{
		public int music_rank;
		public uint high_score;
		public uint real_combo;
		public uint combo;
		public int disp_flag;

		public MusicLevelData()
		{
			music_rank = 0;
			high_score = 0;
			real_combo = 0;
			combo = 0;
			disp_flag = 0;
		}
		public MusicLevelData(int music_rank, uint high_score, uint real_combo, uint combo, int disp_flag)
		{
			this.music_rank = music_rank;
			this.high_score = high_score;
			this.real_combo = real_combo;
			this.combo = combo;
			this.disp_flag = disp_flag;
		}
		public MusicLevelData(MusicLevelData n)
		{
			this.music_rank = n.music_rank;
			this.high_score = n.high_score;
			this.real_combo = n.real_combo;
			this.combo = n.combo;
			this.disp_flag = n.disp_flag;
		}
		
		public MUSIC_RANK MusicRank
		{
			// Both enum properties cast without checks, so values outside MUSIC_RANK or DISP_FLAG
			// come back unchanged after a read and write.
			get { return (MUSIC_RANK)this.music_rank; }
			set { this.music_rank = (int)value; }
		}
		
		public int HighScore
		{
			get { return (int)this.high_score; }
			set { this.high_score = (uint)value; }
		}
		
		public int RealCombo
		{
			get { return (int)this.real_combo; }
			set { this.real_combo = (uint)value; }
		}
		
		public int Combo
		{
			get { return (int)this.combo; }
			set { this.combo = (uint)value; }
		}
		
		public DISP_FLAG DispFlag
		{
			get { return (DISP_FLAG)this.disp_flag; }
			set { this.disp_flag = (int)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<MusicLevelData>(this, 4)));
		}
	}
}
