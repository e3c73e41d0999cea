/// <summary>
/// EDITOR is 0, IOS 1 and ANDROID 2.
/// </summary>
public enum DEVICE_TYPE
{
	EDITOR,
	IOS,
	ANDROID,
}
