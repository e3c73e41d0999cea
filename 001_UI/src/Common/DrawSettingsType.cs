namespace Common
{
	/// <summary>
	/// BACK_SCREEN is 0.
	/// </summary>
	public enum DrawSettingsType
	{
		BACK_SCREEN, /** 背景表示 */
		LIGHT_EFFECT, /** 光演出  */
		MARKER_TAP_SOUND, /** マーカータップSE */
		PICTURE_CUT_IN_DISP, /** 絵柄カットイン */
	}
}
