namespace LordaNia
{
    /// <summary>
    /// プレゼント情報についてのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyPresentData
    {
        /// <summary>readonlyな値を扱うPresentDataのインスタンス</summary>
        private readonly PresentData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するPresentDataのインスタンス</param>
        public ReadOnlyPresentData(PresentData instance) { _instance = instance; }

        /// <summary>プレゼントユニークID</summary>
        public ulong PresentUniqId { get { return _instance.present_uniq_id; } }
        /// <summary>プレゼント種別</summary>
        public byte PresentType { get { return _instance.present_type; } }
        /// <summary>送信者</summary>
        public string FromName { get { return _instance.from_name; } }
        /// <summary>タイトル</summary>
        public string Title { get { return _instance.title; } }
        /// <summary>メッセージ</summary>
        public string Message { get { return _instance.message; } }
        /// <summary>メッセージ内訳</summary>
        public string MessageDetail { get { return _instance.message_detail; } }
        /// <summary>アイテム種別</summary>
        public byte ItemType { get { return _instance.item_type; } }
        /// <summary>アイテムID</summary>
        public uint ItemId { get { return _instance.item_id; } }
        /// <summary>アイテム数</summary>
        public uint ItemCount { get { return _instance.item_count; } }
        /// <summary>表示フラグ</summary>
        public byte DispFlag { get { return _instance.disp_flag; } }
        /// <summary>プレゼントが送られた日</summary>
        public string PresentDate { get { return _instance.present_date; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
