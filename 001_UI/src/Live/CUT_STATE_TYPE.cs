namespace Live
{

	/// <summary>
	/// カットの状態
	/// </summary>
	public enum CUT_STATE_TYPE
	{
		NON = 0,		//何もしてないぜ
		CUT_IN,			//CUT INしてるぜ
		CUT_OUT,		//CUT OUTしてるぜ
		CUT_FADE_2D_TO_3D,	//CUT FADE 2D to 3D 
		CUT_FADE_3D_TO_2D,	//CUT FADE 3D to 2D 

		/// <summary>
		/// SIZE_OF is the state count, 5, only while it stays last.
		/// </summary>
		SIZE_OF,	//カットの状態数 
	};
}
