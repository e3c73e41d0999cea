// Stand-in of the game's server: serial codes (a plain shipped list, serial_codes.csv), each paid once per user.
//
// serial_codes.csv, one code a line: code, item_type (ITEM_TYPE name), item_id, item_count. A valid code puts its item
// in the user's present box (the rpc receives a serial code's present); an unknown code is wrong, a code the user
// has used is used.
using System;
using System.Collections.Generic;
using System.IO;
using LordaNia;
using SydeRel;

namespace GameServer
{
	/// <summary>The serial codes the server pays.</summary>
	public partial class Server
	{
		private static string[][] mSerialCodes;

		/// <summary>The rows of the shipped list of codes (serial_codes.csv beside the server), read once.</summary>
		private static string[][] SerialCodes
		{
			get
			{
				if (mSerialCodes == null)
				{
					mSerialCodes = Array.FindAll(Array.ConvertAll(File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "serial_codes.csv")), row => row.Split(',')), cells => cells.Length >= 4);
				}
				return mSerialCodes;
			}
		}

		/// <summary>GET_SERIAL_CODE_REWARD: pays a code of the list once per user, into the present box.</summary>
		private RESULT_CODE TakeSerialCode(UserRecord user, object requestParam)
		{
			string code = (Replies.Field(requestParam, "serial_code") as string ?? string.Empty).Trim();
			string[] cells = Array.Find(SerialCodes, c => c[0] == code);
			if (cells == null)
			{
				return RESULT_CODE.ERROR_API_SERIAL_CODE_WRONG;
			}
			if (!user.SerialCodes.Add(code))
			{
				return RESULT_CODE.ERROR_API_SERIAL_CODE_ALREADY_USED;
			}
			user.AddPresent(cells[1].Parse<ITEM_TYPE>(), cells[2].ToUInt(), cells[3].ToUInt(), code, "シリアルコード「" + code + "」の報酬です");
			return RESULT_CODE.SUCCESS;
		}
	}

	public sealed partial class UserRecord
	{
		/// <summary>The serial codes the user has used (none at creation).</summary>
		public readonly HashSet<string> SerialCodes = new HashSet<string>();
	}
}
