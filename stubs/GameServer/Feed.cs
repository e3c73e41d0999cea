// Stand-in of the game's server: the top bar's ticker lines (a plain shipped list, feed.csv: one line a row, sent in
// its order with Home's load), the ids of the first loading's tips (those of the shipped tips master,
// LocalData/Master/tips: tips_id, message), and the items the player has seen in the item list (CHECK_ITEM).
using System;
using System.IO;
using System.Linq;
using LordaNia;

namespace GameServer
{
	/// <summary>The tips list the title asks for.</summary>
	public partial class Server
	{
		/// <summary>The ids of the shipped tips, as the title's TipsManager reads them: "[1,2,3]".</summary>
		private static string TipIds()
		{
			string tips = UnityEngine.Resources.Load<UnityEngine.TextAsset>("LocalData/Master/tips").text;
			return "[" + string.Join(",", tips.Split('\n').Where(row => row.Contains(',')).Select(row => row.Split(',')[0])) + "]";
		}
	}

	/// <summary>The ticker's lines.</summary>
	public static partial class Replies
	{
		/// <summary>The lines of feed.csv beside the server, in order (NOTIFY_FEED_LIST_R shows them one after another).</summary>
		private static string[] FeedLines()
		{
			return File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "feed.csv")).Where(line => line.Length > 0).ToArray();
		}
	}

	public sealed partial class UserRecord
	{
		/// <summary>CHECK_ITEM: the item (by its unique id) is seen, and shows no new icon again.</summary>
		public void CheckItem(uint itemUniqId)
		{
			ItemData item = Items.Find(i => i.item_uniq_id == itemUniqId);
			if (item != null && item.disp_flag == (int)DISP_FLAG.NON)
			{
				item.disp_flag = (int)DISP_FLAG.LOOK;
			}
		}
	}
}
