/*
 * Describes one music record: two ids, an unsigned rank, an unsigned experience value and a list
 * of MusicLevelData entries. The copy constructor deep-copies the list by making a new
 * MusicLevelData for each element, so edits to the clone stay out of the source. The int
 * properties cast each unsigned field, and ToString turns the object into JSON text.
 */
namespace LordaNia
{
	public sealed class MusicData
	{
		public uint music_id;
		public uint char_id;
		public uint dance_rank;
		public uint dance_exp;
		public MusicLevelData[] music_level_list;

		public MusicData()
		{
			music_id = 0;
			char_id = 0;
			dance_rank = 0;
			dance_exp = 0;
			music_level_list = new MusicLevelData[0];
		}
		public MusicData(uint music_id, uint char_id, uint dance_rank, uint dance_exp, MusicLevelData[] music_level_list)
		{
			this.music_id = music_id;
			this.char_id = char_id;
			this.dance_rank = dance_rank;
			this.dance_exp = dance_exp;
			// The passed array is stored by reference; a null argument is kept as null and later
			// makes the copy constructor throw when it reads Length.
			this.music_level_list = music_level_list;
		}
		public MusicData(MusicData n)
		{
			this.music_id = n.music_id;
			this.char_id = n.char_id;
			this.dance_rank = n.dance_rank;
			this.dance_exp = n.dance_exp;
			this.music_level_list = new MusicLevelData[n.music_level_list.Length];
			for (int i = 0; i < this.music_level_list.Length; i++)
				this.music_level_list[i] = new MusicLevelData(n.music_level_list[i]);
		}
		
		public int MusicId
		{
			get { return (int)this.music_id; }
			set { this.music_id = (uint)value; }
		}
		
		public int CharId
		{
			get { return (int)this.char_id; }
			set { this.char_id = (uint)value; }
		}
		
		public int DanceRank
		{
			get { return (int)this.dance_rank; }
			set { this.dance_rank = (uint)value; }
		}
		
		public int DanceExp
		{
			get { return (int)this.dance_exp; }
			set { this.dance_exp = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<MusicData>(this, 4)));
		}
	}
}
