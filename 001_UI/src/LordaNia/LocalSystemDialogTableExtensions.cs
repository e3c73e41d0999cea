/*
 * Looks up a dialog message by matching the enum value's name against each item's SystemTitle,
 * turns "<br>" into newlines, and strips wrapping quotes before the text is passed on to a string
 * FormatWith.
 */
using System;
using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	public static partial class LocalSystemDialogTable
	{
		public static string GetMessage(this LOCAL_SYSTEM_DIALOG_ID key)
		{
			var value = Items.Find(c => c.SystemTitle == key.ToString());
			if(value != null)
			{
				//	順番)
				//	1	改行置換
				//	2	ダブルコーテーション判定
				//		ダブルコーテーションはCSV的にはエスケープされています
				//		エクセル側のセルにはダブルコーテーションが無い
				//		先頭にダブルコーテーションがあれば、ダブルコーテーションは無い
				var message = value.Message.Replace("<br>", "\n");
				if(message.IndexOf("\"") == 0)
				{
					// cut off doublequote
					int start_at = 1;
					// Drops the first and last characters, e.g. "\"Hi\"" (length 4) gives
					// Substring(1, 2) = Hi.
					int count= message.Length - 2;
					message = message.Substring(start_at, count);
				}
				
				return message;
			}
			// Unknown keys return an empty string instead of null.
			return string.Empty;
		}
		
		public static string FormatWith(this LOCAL_SYSTEM_DIALOG_ID self, params object[] args)
		{
			var message = self.GetMessage();
			return message.FormatWith(args);
		}
	}
}
