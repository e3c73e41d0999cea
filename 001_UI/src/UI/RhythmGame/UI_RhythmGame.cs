namespace UI.RhythmGame
{
    /// <summary>
    /// マーカー方向
    /// </summary>
    public enum DIR_TYPE
    {
        RIGTH, //右から.
        LEFT, //左から.
        
        SIZE_OF
    }

    /// <summary>
    /// 楽譜データのカラム情報.
    /// </summary>
    public enum COLUMN_INDEX
    {
        TIME = 0,           //0:マーカーがタイミングと重なるタイミング.
        ARRIVAL_TIME = 1,   //1:マーカーが生成されてから、タイミングと重なるまでの秒数.
        MARKER_TYPE = 2,    //2:マーカーの種類(0:ノーマル、1:セイム、2:ロング、3:アピール開始、4:アピール終了).
        PARAM_01=3,         //3:パラメータ.
        PARAM_02=4,         //4:パラメータ.
        PARAM_03=5,         //5:パラメータ.
        /// <summary>
        /// SIZEOF, 6, is the number of columns in one score row.
        /// </summary>
        SIZEOF
    }

    /// <summary>
    /// マーカーの種類
    /// </summary>
    public enum MARKER_TYPE
    {
        /// <summary>
        /// Values must match the codes stored in a score row's MARKER_TYPE column, so a 2 there
        /// reads as HOLD.
        /// </summary>
        NORMAL, //ノーマル
        SAME, //セイム	
        HOLD, //ロング.
        APPEAL_START, //アピール開始.
        APPEAL_END, //アピール終了.
        SIZEOF
    }
}
