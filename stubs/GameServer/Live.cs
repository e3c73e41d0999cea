// Stand-in of the game's server, on 127.0.0.1 only: the live's part of a user's record (the songs it can play).
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>
		/// The songs a new player can play: every song of the music master for each of its characters (the music select
		/// lists the centre's), with a level for each rank the master has of the song, at the dance rank the music rank
		/// master gives no dance exp.
		/// </summary>
		private static void GiveSongs(UserRecord user)
		{
			if (MusicTable.Items == null || MusicRankTable.Items == null)
			{
				MusicTable.Load();
				MusicRankTable.Load();
			}
			foreach (CharacterData chara in user.Chars)
			{
				foreach (IGrouping<int, MusicMst> song in MusicTable.Items.GroupBy(m => m.MusicId))
				{
					MusicRankMst rank = MusicRankTable.Find((int)chara.char_id, song.Key, 0);
					MusicLevelData[] levels = song.Select(m => new MusicLevelData((int)m.MusicRank, 0, 0, 0, (int)DISP_FLAG.NON)).ToArray();
					user.Musics.Add(new MusicData((uint)song.Key, chara.char_id, rank == null ? 0u : (uint)rank.DanceRank, 0, levels));
				}
			}
		}
	}
}
