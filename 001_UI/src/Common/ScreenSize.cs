using UnityEngine;

namespace Common
{
	/// <summary>
	/// The UI is laid out for a 1024x576 screen (UIRootScale's design size). A screen taller than
	/// that keeps the width and grows the UI height by the aspect factor; the extra height is split
	/// into letter-box bars above and below.
	/// </summary>
	public static class ScreenSize
	{
		/// <summary>
		/// 基準の画面サイズ
		/// </summary>
		public static readonly Vector2 DEFAULT_SIZE = new Vector2(1024.0f, 576.0f);

		/// <summary>
		/// 実機の画面サイズ（SetScale の基準）
		/// </summary>
		private static Vector2 mNativeSize;

		/// <summary>
		/// UIの高さが基準から何倍に伸びたか（横長の画面では 1）
		/// </summary>
		private static float Aspect
		{
			get
			{
				if (Screen.width <= 0 || Screen.height <= 0)
				{
					return 1.0f;
				}
				float aspect = (Screen.height * DEFAULT_SIZE.x) / (Screen.width * DEFAULT_SIZE.y);
				return aspect > 1.0f ? aspect : 1.0f;
			}
		}

		/// <summary>
		/// 基準の高さがUI全体に占める割合（1 以下）
		/// </summary>
		public static float ASPECT_OFFSET
		{
			get { return 1.0f / Aspect; }
		}

		/// <summary>
		/// ASPECT_OFFSET の逆数（1 以上）
		/// </summary>
		public static float INVERSE_ASPECT_OFFSET
		{
			get { return Aspect; }
		}

		/// <summary>
		/// 上下それぞれの余白の高さ（UI単位）
		/// </summary>
		public static float HEIGHT_OFFSET
		{
			get { return (DEFAULT_SIZE.y * Aspect - DEFAULT_SIZE.y) * 0.5f; }
		}

		/// <summary>
		/// 解像度を実機の画面サイズの scale 倍にする（0 以下は無視）
		/// </summary>
		public static void SetScale(float scale)
		{
			if (scale <= 0.0f)
			{
				return;
			}
			if (mNativeSize == Vector2.zero)
			{
				mNativeSize = new Vector2(Screen.width, Screen.height);
			}
			Screen.SetResolution((int)(mNativeSize.x * scale), (int)(mNativeSize.y * scale), true);
		}
	}
}
