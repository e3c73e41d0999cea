/*
 * Pairs a Unity WWW request with its AssetBundle; dispose releases and clears only the WWW,
 * leaving the bundle untouched.
 */
using UnityEngine;

namespace SydeRel{
	// ファイルアクセスパラメータクラス
	public class CFileAccess{
		
		public WWW					www;					// WWWオブジェクト
		public AssetBundle			assetBundle;			// アセットバンドル

		// コンストラクタ
		public CFileAccess()
		{
			www = null;
			assetBundle = null;
		}

		// 破棄
		public void dispose(){
			if( www != null ){
				www.Dispose();
				// Clearing it makes repeat dispose calls harmless.
				www = null;
			}
		}
	}
}
