/*
 * Platform.Now always reports "Android". WWWFileAccessor keeps one shared CFileAccessEngine:
 * AccessText starts a text load through it, and Update drives it.
 */
using System;
using UnityEngine;

namespace Selsatia
{
	namespace Common
	{
		static public class Platform
		{
			public static string Now {
				get {
					return "Android";
				}
			}
		}
		static public class WWWFileAccessor
		{
			private static readonly SydeRel.CFileAccessEngine mEngine = new SydeRel.CFileAccessEngine();

			/** <summary>ファイルアクセス関数のアップデート関数です</summary>*/
			public static void Update() { mEngine.Update(); }

			//---------------------------------------------------------------

			/** <summary>指定したURLからテキストファイルを取得します。</summary>
			 *  <param name="url">util.GetBundleMasterPath()で取得できるパス</param>
			 *  <param name="act">ファイルからテキストを取得すると呼び出される関数</param>
			 */
			public static void AccessText(string url, System.Action<string> act)
			{
				// The callback is given only the loaded object's text.
				mEngine.StartLoadingText(url, (www) => { act(www.text); });
			}
		}
	}
}
