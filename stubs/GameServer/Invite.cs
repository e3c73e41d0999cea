// Stand-in of the game's server: invites. A new user's invite code (USER_CREATE) names its inviter, another user; the
// inviter's invite count (GET_INVITE_COUNT) grows by one, and a count that reaches a row of the shipped master
// (Master/invite_reward) puts that row's rewards in the inviter's present box.
using System;
using System.Linq;
using System.Reflection;
using LordaNia;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>
		/// USER_CREATE's invite code: none is no invite; a code that is no user's is refused (ERROR_NOT_INVITER_USR,
		/// nothing is created); a user's code counts one invite for that user and pays the rows its count reaches.
		/// </summary>
		private RESULT_CODE Invite(string inviteCode)
		{
			if (string.IsNullOrEmpty(inviteCode))
			{
				return RESULT_CODE.SUCCESS;
			}
			UserRecord inviter = mUsers.Values.FirstOrDefault(u => u.User.invite_code == inviteCode);
			if (inviter == null)
			{
				return RESULT_CODE.ERROR_NOT_INVITER_USR;
			}
			inviter.InviteCount++;
			if (InviteRewardTable.Items == null)
			{
				InviteRewardTable.Load();
			}
			foreach (InviteRewardMst row in InviteRewardTable.FindAllAtInviteCount(inviter.InviteCount))
			{
				string message = "招待成功" + row.InviteCount + "人の報酬「" + row.RewardItemName + "」です";
				inviter.AddPresent(row.RewardItemType1, (uint)row.RewardItemId1, (uint)row.RewardItemCount1, "招待報酬", message);
				inviter.AddPresent(row.RewardItemType2, (uint)row.RewardItemId2, (uint)row.RewardItemCount2, "招待報酬", message);
			}
			return RESULT_CODE.SUCCESS;
		}
	}

	public static partial class Replies
	{
		/// <summary>GET_INVITE_COUNT's count: the users this one has invited (null: a field of another reply).</summary>
		private static object InviteValue(FieldInfo field, UserRecord user)
		{
			if (field.DeclaringType == typeof(GameClientProtocol.RecvParamGetInviteCountR) && field.Name == "invite_count")
			{
				return (uint)user.InviteCount;
			}
			return null;
		}
	}

	public sealed partial class UserRecord
	{
		/// <summary>The users created with this user's invite code (none at creation).</summary>
		public int InviteCount;
	}
}
