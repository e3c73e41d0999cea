/// <summary>
/// Camera switching modes, FIXED at 0 to ENTIRE at 3; SIZEOF is 4.
/// </summary>
public enum SWITCH_CAMERA_TYPE
{
	FIXED,
	CHARA_TRACK,
	MOTION_DATA,
	ENTIRE,
	SIZEOF,
}
