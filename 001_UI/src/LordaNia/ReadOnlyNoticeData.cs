namespace LordaNia
{
    /// <summary>
    /// お知らせ数情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyNoticeData
    {
        /// <summary>readonlyな値を扱うNoticeDataのインスタンス</summary>
        private readonly NoticeData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するNoticeDataのインスタンス</param>
        public ReadOnlyNoticeData(NoticeData instance) { _instance = instance; }

        /// <summary>プレゼントお知らせ数</summary>
        public byte Present { get { return _instance.present; } }
        /// <summary>フレンド依頼お知らせ数</summary>
        public byte FriendRequest { get { return _instance.friend_request; } }
        /// <summary>ガチャ回数数お知らせ数</summary>
        public byte GachaOnce { get { return _instance.gacha_once; } }
        /// <summary>ガチャ回数数お知らせ数</summary>
        public byte GachaNormal { get { return _instance.gacha_normal; } }
        /// <summary>共有メモリアル取得コンプ　キャラランクお知らせ数</summary>
        public byte MemorialComp { get { return _instance.memorial_comp; } }
        /// <summary>達成ミッション数</summary>
        public byte Mission { get { return _instance.mission; } }
        /// <summary>コスチューム図鑑アイテム更新</summary>
        public byte CostumeRecord { get { return _instance.costume_record; } }
        /// <summary>スペシャルストーリー アイテムお知らせ</summary>
        public byte SpecialStory { get { return _instance.special_story; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
