/*
 * Camera constants: DEFAULT_FOV of 45 and CHARA_TRACK_SAVE_FRAME of 15, both fixed at compile
 * time.
 */
namespace Live.Camera
{

	/// <summary>
	/// カメラで使われる定義
	/// </summary>
	public static class CAMERA_DEFINE
	{
		public const float DEFAULT_FOV = 45;
		public const int CHARA_TRACK_SAVE_FRAME = 15;
	}
}
