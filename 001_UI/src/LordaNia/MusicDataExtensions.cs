/*
 * Looks up music data in a list by music id, given as either int or uint.
 */
using System.Collections.Generic;
using SydeRel;

namespace LordaNia
{
	public static class MusicDataExtensions
    {
        public static MusicData FindAtMusicId(this IList<MusicData> self, uint musicId)
        {
            // The unchecked cast turns uint values above int.MaxValue negative, so they match no
            // positive id.
            return self.FindAtMusicId((int)musicId);
        }

        /// <summary>
        /// musicIdで探す
        /// </summary>
        public static MusicData FindAtMusicId(this IList<MusicData> self, int musicId)
        {
            var find = self.Find((c) =>
            {
                return c.MusicId == musicId;
            });
            return find;
        }
    }
}
