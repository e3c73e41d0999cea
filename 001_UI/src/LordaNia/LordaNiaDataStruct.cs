/*
 * Two groups of plain data holders live here: eleven sealed classes with public snake_case fields,
 * and Json-prefixed classes that hold only short-named public fields. Each sealed class pairs a
 * zeroing default constructor, a field-by-field constructor that stores the given values and
 * references as they are, and a copy constructor that rebuilds any arrays element by element.
 * Their int or enum properties reinterpret the uint, byte or int fields with plain casts, so
 * callers work in int while the fields keep their declared widths. ToString on each sealed class
 * renders the object through CJSONDataManager.ToJson followed by the Unescape and ToShiftJis
 * calls. No state is shared between instances and no call order is required.
 */
using SydeRel;

namespace LordaNia {
    //ライブ開始時送信データ　start_live
    public sealed class LiveBeginData {
        //音楽固有ID
        public uint music_uniq_id;
        //サポート可能ユーザーID
        public uint support_user_id;
        //デッキID
        public uint deck_id;
        //使用ユーザーアイテムデータリスト
        public UseItemData[] use_item_list;

        /// <summary>
        /// Starts with an empty item array rather than null, so the copy constructor and any code
        /// reading use_item_list.Length work on a freshly built instance.
        /// </summary>
        public LiveBeginData() {
            music_uniq_id = 0;
            support_user_id = 0;
            deck_id = 0;
            use_item_list = new UseItemData[0];
        }
        /// <summary>
        /// Stores use_item_list by reference: the caller's array becomes this object's list, so
        /// later writes to that array show here, and a null argument is kept as null.
        /// </summary>
        public LiveBeginData(uint music_uniq_id, uint support_user_id, uint deck_id, UseItemData[] use_item_list) {
            this.music_uniq_id = music_uniq_id;
            this.support_user_id = support_user_id;
            this.deck_id = deck_id;
            this.use_item_list = use_item_list;
        }
        /// <summary>
        /// Deep-copies the item list by building each entry with UseItemData's copy constructor, so
        /// the two objects share no array; a source whose use_item_list is null throws
        /// NullReferenceException at the Length read.
        /// </summary>
        public LiveBeginData(LiveBeginData n) {
            music_uniq_id = n.music_uniq_id;
            support_user_id = n.support_user_id;
            deck_id = n.deck_id;
            use_item_list = new UseItemData[n.use_item_list.Length];
            for (int i=0; i<use_item_list.Length; i++) {
                use_item_list[i] = new UseItemData(n.use_item_list[i]);
            }
        }

        /// <summary> 音楽固有ID </summary>
        public int MusicUniqId {
            // The uint-to-int cast is unchecked by default, so IDs above int.MaxValue read back
            // negative: a stored 3000000000 comes out as -1294967296.
            get { return (int)music_uniq_id; }
            // A negative value wraps the other way: -1 is stored as 4294967295 and reads back as
            // -1, so a round trip through the property keeps the bits.
            set { music_uniq_id = (uint)value; }
        }
        /// <summary> サポート可能ユーザーID </summary>
        public int SupportUserId {
            // Same unchecked reinterpretation as MusicUniqId; values round-trip bit for bit
            // through get and set.
            get { return (int)support_user_id; }
            set { support_user_id = (uint)value; }
        }
        /// <summary> デッキID </summary>
        public int DeckId {
            get { return (int)deck_id; }
            set { deck_id = (uint)value; }
        }

        public override string ToString() {
            // Serializes this object with CJSONDataManager.ToJson, passing 4, then runs the text
            // through Unescape and ToShiftJis; all eleven sealed classes here use this identical
            // chain, so their output is formatted alike.
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }

    //ライブ終了時送信データ
    public sealed class LiveScore {
        //最大コンボ
        public uint combo;
        //スコア
        public uint score;
        //スコアデータリスト
        public ScoreData[] score_list;
        //発動スキルデータリスト
        public SkillData[] skill_list;
        //使用ユーザーアイテムデータリスト
        public UseItemData[] use_item_list;
        //特技発動譜面か　0:終了時 1:途中
        public byte is_special;
        //特技発動譜面の終わった位置
        public uint after_rand_idx;
        //ライブランク　LIVE_CLEAR_RANK
        public int live_clear_rank;

        /// <summary>
        /// Every array starts empty and every number at zero, so LiveClearRank reads as the
        /// LIVE_CLEAR_RANK value 0 and IsSpecial as 0.
        /// </summary>
        public LiveScore() {
            combo = 0;
            score = 0;
            score_list = new ScoreData[0];
            skill_list = new SkillData[0];
            use_item_list = new UseItemData[0];
            is_special = 0;
            after_rand_idx = 0;
            live_clear_rank = 0;
        }
        /// <summary>
        /// All three arrays are stored as given, without copying, so the caller and this object
        /// share them until one side replaces the reference.
        /// </summary>
        public LiveScore(uint combo, uint score, ScoreData[] score_list, SkillData[] skill_list, UseItemData[] use_item_list, byte is_special, uint after_rand_idx, int live_clear_rank) {
            this.combo = combo;
            this.score = score;
            this.score_list = score_list;
            this.skill_list = skill_list;
            this.use_item_list = use_item_list;
            this.is_special = is_special;
            this.after_rand_idx = after_rand_idx;
            this.live_clear_rank = live_clear_rank;
        }
        /// <summary>
        /// Rebuilds score_list, skill_list and use_item_list one element at a time with each
        /// element type's copy constructor, so copy and source share no arrays; a null list on the
        /// source throws at its Length read.
        /// </summary>
        public LiveScore(LiveScore n) {
            combo = n.combo;
            score = n.score;
            score_list = new ScoreData[n.score_list.Length];
            for (int i=0; i<score_list.Length; i++) {
                score_list[i] = new ScoreData(n.score_list[i]);
            }
            skill_list = new SkillData[n.skill_list.Length];
            for (int i = 0; i < skill_list.Length; i++) {
                skill_list[i] = new SkillData(n.skill_list[i]);
            }
            use_item_list = new UseItemData[n.use_item_list.Length];
            for (int i = 0; i < use_item_list.Length; i++) {
                use_item_list[i] = new UseItemData(n.use_item_list[i]);
            }
            is_special = n.is_special;
            after_rand_idx = n.after_rand_idx;
            live_clear_rank = n.live_clear_rank;
        }

        /// <summary> 最大コンボ </summary>
        public int Combo {
            // Combo values above int.MaxValue read back negative through the unchecked cast;
            // ordinary counts pass unchanged.
            get { return (int)combo; }
            set { combo = (uint)value; }
        }
        /// <summary> スコア </summary>
        public int Score {
            get { return (int)score; }
            set { score = (uint)value; }
        }
        /// <summary> 特技発動スコアか　0:終了時 1:途中 </summary>
        public int IsSpecial {
            // The byte widens to int with no sign change, so the getter always returns a value
            // from 0 to 255.
            get { return is_special; }
            // The setter keeps only the low eight bits: 1 stays 1, but 256 becomes 0 and -1
            // becomes 255, so only 0 and 1 carry the meanings given in the field comment.
            set { is_special = (byte)value; }
        }
        /// <summary> 特技発動スコアの終わった位置 </summary>
        public int AfterRandIdx {
            get { return (int)after_rand_idx; }
            set { after_rand_idx = (uint)value; }
        }
        /// <summary> ライブランク </summary>
        public LIVE_CLEAR_RANK LiveClearRank {
            // The cast accepts any int, including numbers LIVE_CLEAR_RANK does not name; nothing
            // here checks the range.
            get { return (LIVE_CLEAR_RANK)live_clear_rank; }
            // Stores the enum's underlying number, so reading it back gives the same
            // LIVE_CLEAR_RANK value.
            set { live_clear_rank = (int)value; }
        }

        public override string ToString() {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }

    //拠点データ
    public sealed class StageData {
        //拠点ユニークID
        public uint stage_uniq_id;
        //0:非表示状態 1:表示状態
        public byte disp_flag;

        /// <summary>
        /// A zero ID and disp_flag 0, which the field comment lists as the hidden state.
        /// </summary>
        public StageData() {
            stage_uniq_id = 0;
            disp_flag = 0;
        }
        public StageData(uint stage_uniq_id, byte disp_flag) {
            this.stage_uniq_id = stage_uniq_id;
            this.disp_flag = disp_flag;
        }
        /// <summary>
        /// Both fields are value types, so this copy is complete and holds no reference into the
        /// source.
        /// </summary>
        public StageData(StageData n) {
            stage_uniq_id = n.stage_uniq_id;
            disp_flag = n.disp_flag;
        }
        /// <summary> 拠点ユニークID </summary>
        public int StageUniqId {
            get { return (int)stage_uniq_id; }
            set { stage_uniq_id = (uint)value; }
        }
        /// <summary> 0:非表示状態 1:表示状態 </summary>
        public int DispFlag {
            // The byte widens to int, so the result is 0 to 255.
            get { return disp_flag; }
            // Keeps the low eight bits: 2 is stored as 2 even though only 0 and 1 are listed, and
            // 257 becomes 1.
            set { disp_flag = (byte)value; }
        }

        public override string ToString() {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }

    //リンクデータ
    public sealed class LinkData {
        //表記文字列
        public string link_text;
        //URL
        public string link_url;
        //バナー画像ファイル名
        public string link_banner;
        //0:通常 1:ApplicationBackButton
        public byte is_apple;

        /// <summary>
        /// All three strings start as string.Empty rather than null, so a default instance can be
        /// read without null checks on them.
        /// </summary>
        public LinkData() {
            link_text = string.Empty;
            link_url = string.Empty;
            link_banner = string.Empty;
            is_apple = 0;
        }
        public LinkData(string link_text, string link_url, string link_banner, byte is_apple) {
            this.link_text = link_text;
            this.link_url = link_url;
            this.link_banner = link_banner;
            this.is_apple = is_apple;
        }
        /// <summary>
        /// Copies the three string references; .NET strings are immutable, so sharing them cannot
        /// let one object change the other.
        /// </summary>
        public LinkData(LinkData n) {
            link_text = n.link_text;
            link_url = n.link_url;
            link_banner = n.link_banner;
            is_apple = n.is_apple;
        }

        /// <summary> 0:通常 1:ApplicationBackButton </summary>
        public int IsApple {
            // Returns 0 to 255; only 0 and 1 have meanings in the field comment.
            get { return is_apple; }
            // Values outside 0 to 255 wrap to their low eight bits, so 256 is stored as 0.
            set { is_apple = (byte)value; }
        }

        public override string ToString() {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }

    //ランキングデータ
    public sealed class RankingData {
        //順位
        public uint rank;
        //ユーザーID
        public uint user_id;
        //イベントポイント
        public uint event_point;
        //プレイヤー名
        public string user_name;
        //グループ名
        public string group_name;

        /// <summary>
        /// Numbers at zero and names as string.Empty, so a default instance serializes with empty
        /// strings rather than nulls.
        /// </summary>
        public RankingData() {
            rank = 0;
            user_id = 0;
            event_point = 0;
            user_name = string.Empty;
            group_name = string.Empty;
        }
        public RankingData(uint rank, uint user_id, uint event_point, string user_name, string group_name) {
            this.rank = rank;
            this.user_id = user_id;
            this.event_point = event_point;
            this.user_name = user_name;
            this.group_name = group_name;
        }
        /// <summary>
        /// Only value fields and immutable strings, so the copy is fully independent of the source.
        /// </summary>
        public RankingData(RankingData n) {
            rank = n.rank;
            user_id = n.user_id;
            event_point = n.event_point;
            user_name = n.user_name;
            group_name = n.group_name;
        }

        /// <summary> 順位 </summary>
        public int Rank {
            // A rank above int.MaxValue reads back negative through the unchecked cast.
            get { return (int)rank; }
            set { rank = (uint)value; }
        }
        /// <summary> ユーザーID </summary>
        public int UserId {
            get { return (int)user_id; }
            set { user_id = (uint)value; }
        }
        /// <summary> イベントポイント </summary>
        public int EventPoint {
            // Event points above int.MaxValue would read back negative; setting a negative number
            // stores its two's-complement bits.
            get { return (int)event_point; }
            set { event_point = (uint)value; }
        }

        public override string ToString() {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }

    //ランキングデータ詳細
    public sealed class RankingDataDetail {
        //順位
        public uint rank;
        //ユーザーID
        public uint user_id;
        //イベントポイント
        public uint event_point;
        //プレイヤー名
        public string user_name;
        //グループ名
        public string group_name;
        //デッキデータ
        public DeckData deck_data;
        //衣装データリスト
        public CostumeData[] costume_list;

        /// <summary>
        /// deck_data starts as a new DeckData instead of null, and costume_list as an empty array.
        /// </summary>
        public RankingDataDetail() {
            rank = 0;
            user_id = 0;
            event_point = 0;
            user_name = string.Empty;
            group_name = string.Empty;
            deck_data = new DeckData();
            costume_list = new CostumeData[0];
        }
        public RankingDataDetail(uint rank, uint user_id, uint event_point, string user_name, string group_name, DeckData deck_data, CostumeData[] costume_list) {
            this.rank = rank;
            this.user_id = user_id;
            this.event_point = event_point;
            this.user_name = user_name;
            this.group_name = group_name;
            this.deck_data = deck_data;
            this.costume_list = costume_list;
        }
        /// <summary>
        /// costume_list is rebuilt entry by entry with CostumeData's copy constructor, while
        /// deck_data is assigned directly with no DeckData copy constructor call; a null
        /// costume_list on the source throws at its Length read.
        /// </summary>
        public RankingDataDetail(RankingDataDetail n) {
            rank = n.rank;
            user_id = n.user_id;
            event_point = n.event_point;
            user_name = n.user_name;
            group_name = n.group_name;
            deck_data = n.deck_data;
            costume_list = new CostumeData[n.costume_list.Length];
            for (int i = 0; i < costume_list.Length; i++) {
                costume_list[i] = new CostumeData(n.costume_list[i]);
            }
        }

        /// <summary> 順位 </summary>
        public int Rank {
            get { return (int)rank; }
            set { rank = (uint)value; }
        }
        /// <summary> ユーザーID </summary>
        public int UserId {
            get { return (int)user_id; }
            set { user_id = (uint)value; }
        }
        /// <summary> イベントポイント </summary>
        public int EventPoint {
            // Same unchecked uint-to-int reinterpretation as in RankingData.
            get { return (int)event_point; }
            set { event_point = (uint)value; }
        }

        public override string ToString() {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }

    //ランキング結果ポイントデータ
    public sealed class RankingPoint {
        //順位
        public uint rank;
        //イベントポイント
        public uint event_point;

        /// <summary>
        /// Both values start at zero.
        /// </summary>
        public RankingPoint() {
            rank = 0;
            event_point = 0;
        }
        public RankingPoint(uint rank, uint event_point) {
            this.rank = rank;
            this.event_point = event_point;
        }
        /// <summary>
        /// Two value fields, so the copy is complete and independent.
        /// </summary>
        public RankingPoint(RankingPoint n) {
            rank = n.rank;
            event_point = n.event_point;
        }

        /// <summary> 順位 </summary>
        public int Rank {
            // Ranks above int.MaxValue read back negative through the unchecked cast.
            get { return (int)rank; }
            set { rank = (uint)value; }
        }
        /// <summary> イベントポイント </summary>
        public int EventPoint {
            get { return (int)event_point; }
            set { event_point = (uint)value; }
        }

        public override string ToString() {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }

    //ランキング結果データ
    public sealed class RankingResult {
        //ランキング種類　EVENT_TYPE_MISSION=4,EVENT_TYPE_STORY=5
        public byte event_type;
        //イベントID　0はスペシャルストーリー
        public uint event_id;
        //イベントタイトル　イベント終了時、報酬改ページまでしか返らない
        public string title;
        //ランキングデータ
        public RankingData ranking_data;

        /// <summary>
        /// ranking_data starts as a fresh RankingData rather than null.
        /// </summary>
        public RankingResult() {
            event_type = 0;
            event_id = 0;
            title = string.Empty;
            ranking_data = new RankingData();
        }
        public RankingResult(byte event_type, uint event_id, string title, RankingData ranking_data) {
            this.event_type = event_type;
            this.event_id = event_id;
            this.title = title;
            this.ranking_data = ranking_data;
        }
        public RankingResult(RankingResult n) {
            event_type = n.event_type;
            event_id = n.event_id;
            title = n.title;
            // RankingData is a class, so this copy and the source hold the same ranking_data
            // instance: a field changed through one shows through the other, unlike the arrays the
            // other copy constructors rebuild.
            ranking_data = n.ranking_data;
        }

        /// <summary> ランキング種類　EVENT_TYPE_MISSION=4,EVENT_TYPE_STORY=5 </summary>
        public int EventType {
            // The byte widens to int, giving 0 to 255; the field comment names 4 and 5.
            get { return event_type; }
            // Keeps the low eight bits, so 260 would be stored as 4.
            set { event_type = (byte)value; }
        }
        /// <summary> イベントID　0はスペシャルストーリー </summary>
        public int EventId {
            // An event_id of 0, the special-story case in the field comment, stays 0 through both
            // casts.
            get { return (int)event_id; }
            set { event_id = (uint)value; }
        }

        public override string ToString() {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }

    //アルバム絵データ
    public sealed class PictureData {
        //アルバムユニークID
        public uint picture_uniq_id;
        //アルバム絵ID
        public uint picture_id;
        //1:お気に入り 0:なし
        public byte is_favorite;
        //新規フラグ　DISP_FLAG
        public int disp_flag;
        //絵に紐づいてるスキルレベル
        public uint skill_level;

        /// <summary>
        /// All five fields start at zero, so DispFlag reads as the DISP_FLAG value 0.
        /// </summary>
        public PictureData() {
            picture_uniq_id = 0;
            picture_id = 0;
            is_favorite = 0;
            disp_flag = 0;
            skill_level = 0;
        }
        public PictureData(uint picture_uniq_id, uint picture_id, byte is_favorite, int disp_flag, uint skill_level) {
            this.picture_uniq_id = picture_uniq_id;
            this.picture_id = picture_id;
            this.is_favorite = is_favorite;
            this.disp_flag = disp_flag;
            this.skill_level = skill_level;
        }
        /// <summary>
        /// Every field is a value type, so the copy shares nothing with the source.
        /// </summary>
        public PictureData(PictureData n) {
            picture_uniq_id = n.picture_uniq_id;
            picture_id = n.picture_id;
            is_favorite = n.is_favorite;
            disp_flag = n.disp_flag;
            skill_level = n.skill_level;
        }

        /// <summary> アルバムユニークID </summary>
        public int PictureUniqId {
            get { return (int)picture_uniq_id; }
            set { picture_uniq_id = (uint)value; }
        }
        /// <summary> アルバム絵ID </summary>
        public int PictureId {
            get { return (int)picture_id; }
            set { picture_id = (uint)value; }
        }
        /// <summary> 1:お気に入り 0:なし </summary>
        public int IsFavorite {
            // Returns 0 to 255; the field comment gives meanings only to 0 and 1.
            get { return is_favorite; }
            // Wraps to the low eight bits, so -1 is stored as 255.
            set { is_favorite = (byte)value; }
        }
        /// <summary> 新規フラグ　DISP_FLAG </summary>
        public DISP_FLAG DispFlag {
            // disp_flag is already an int, so the enum cast is the only conversion and any number
            // passes through unchecked.
            get { return (DISP_FLAG)disp_flag; }
            set { disp_flag = (int)value; }
        }
        /// <summary> 絵に紐づいてるスキルレベル </summary>
        public int SkillLevel {
            // Skill levels above int.MaxValue read back negative through the unchecked cast.
            get { return (int)skill_level; }
            set { skill_level = (uint)value; }
        }

        public override string ToString() {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }

    //絵デッキデータ
    public sealed class PictureDeckData {
        //デッキID
        public byte deck_id;
        //デッキのアルバム絵ユニークIDリスト
        public uint[] picture_uniq_id_list;

        /// <summary>
        /// Starts with an empty ID array rather than null.
        /// </summary>
        public PictureDeckData() {
            deck_id = 0;
            picture_uniq_id_list = new uint[0];
        }
        /// <summary>
        /// Stores the given array itself, so the caller and this object share it.
        /// </summary>
        public PictureDeckData(byte deck_id, uint[] picture_uniq_id_list) {
            this.deck_id = deck_id;
            this.picture_uniq_id_list = picture_uniq_id_list;
        }
        /// <summary>
        /// uint is a value type, so copying each element gives a fully independent list; a null
        /// source list throws at the Length read.
        /// </summary>
        public PictureDeckData(PictureDeckData n) {
            deck_id = n.deck_id;
            picture_uniq_id_list = new uint[n.picture_uniq_id_list.Length];
            for (int i = 0; i < picture_uniq_id_list.Length; i++) {
                picture_uniq_id_list[i] = n.picture_uniq_id_list[i];
            }
        }

        /// <summary> デッキID（更新時） </summary>
        public int DeckId {
            // deck_id is a byte here, unlike the uint deck_id in LiveBeginData, so the getter only
            // returns 0 to 255.
            get { return deck_id; }
            // The setter drops everything above the low eight bits: 260 is stored as 4.
            set { deck_id = (byte)value; }
        }

        public override string ToString() {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// Follows the same pattern as the sibling classes with only value fields, so its copy
    /// constructor needs no per-element work and yields an independent object.
    /// </summary>
    public sealed class CameraSet {
        //カメラセットID
        public uint camera_set_id;
        //撮影先パターンID
        public byte camera_pattern_id;
        //アルバム絵ユニークID
        public uint picture_uniq_id;
        //カメラ枠演出パターン
        public byte cutin_type;

        public CameraSet() {
            camera_set_id = 0;
            camera_pattern_id = 0;
            picture_uniq_id = 0;
            cutin_type = 0;
        }
        public CameraSet(uint camera_set_id, byte camera_pattern_id, uint picture_uniq_id, byte cutin_type) {
            this.camera_set_id = camera_set_id;
            this.camera_pattern_id = camera_pattern_id;
            this.picture_uniq_id = picture_uniq_id;
            this.cutin_type = cutin_type;
        }
        public CameraSet(CameraSet n) {
            camera_set_id = n.camera_set_id;
            camera_pattern_id = n.camera_pattern_id;
            picture_uniq_id = n.picture_uniq_id;
            cutin_type = n.cutin_type;
        }

        /// <summary> カメラセットID </summary>
        public int CameraSetId {
            // IDs above int.MaxValue read back negative through the unchecked cast.
            get { return (int)camera_set_id; }
            set { camera_set_id = (uint)value; }
        }
        /// <summary> 撮影先パターンID </summary>
        public int CameraPatternId {
            // The byte widens to int, so the result is 0 to 255.
            get { return camera_pattern_id; }
            // Keeps the low eight bits, so 256 is stored as 0.
            set { camera_pattern_id = (byte)value; }
        }
        /// <summary> アルバム絵ユニークID </summary>
        public int PictureUniqId {
            get { return (int)picture_uniq_id; }
            set { picture_uniq_id = (uint)value; }
        }
        /// <summary> カメラ枠演出パターン </summary>
        public int CutinType {
            get { return cutin_type; }
            // Same low-eight-bit truncation as CameraPatternId.
            set { cutin_type = (byte)value; }
        }

        public override string ToString() {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// The Json-prefixed classes from here on have no constructors, so a new instance has null
    /// strings, null arrays and zero numbers, unlike the sealed classes above, whose default
    /// constructors fill in empty strings and arrays.
    /// </summary>
    public class JsonAuthentication {
        public string u;
        public uint d;
        public string i;
        public string n;
        public uint a;
    }
    public class JsonLogin {
        public string u;
        public uint d;
    }
    public class JsonUserData {
        public string n;
        public string b;
        public uint c;
        public string i;
    }
    public class JsonLoginBonusData {
        public uint l;
        public uint c;
        public uint t;
    }
    public class JsonPlayerData {
        public uint a;
        public string b;
        public byte c;
        public uint d;
        public uint e;
        public uint f;
        public uint h;
        public uint u;
        public uint v;
        public uint i;
        public uint j;
        public uint k;
        public uint l;
        public uint g;
        public uint m;
        public uint n;
        public string o;
        public uint p;
        public string q;
        public string r;
        public string s;
        public uint t;
    }
    /// <summary>
    /// Every field here appears in JsonPlayerData under the same letter and type: a, b, d, n, q, r
    /// and s.
    /// </summary>
    public class JsonPlayerSummaryData {
        public uint a;
        public string b;
        public uint d;
        public uint n;
        public string q;
        public string r;
        public string s;
    }
    public class JsonPlayerTicketData {
        public uint a;
        public uint b;
    }
    /// <summary>
    /// JsonPlayerParamData and JsonArcadePlayerParamData have the same shape, a single uint a.
    /// </summary>
    public class JsonPlayerParamData {
        public uint a;
    }
    public class JsonArcadePlayerParamData {
        public uint a;
    }
    public class JsonCharacterData {
        public uint a;
        public int b;
        public int c;
        public int d;
        public int e;
    }
    public class JsonGroupData {
        public uint a;
        public string b;
        public uint c;
        public uint d;
        public uint e;
        public uint f;
        public uint g;
        public uint h;
        public uint i;
        public uint j;
    }
    public class JsonCostumeData {
        public uint a;
        public uint b;
        public uint c;
        public uint d;
        public byte e;
        public int f;
        public uint g;
    }
    public class JsonDeckAccentData {
        public uint d;
        public uint a;
    }
    public class JsonDeckUnitData {
        public uint d;
        public uint c;
        public int p;
    }
    public class JsonDeckCostumeData {
        public uint d;
        public uint c;
        public uint[] u;
    }
    public class JsonDeckCharData {
        public int p;
        public uint c;
        public uint[] u;
    }
    /// <summary>
    /// Nests an array of the JsonDeckCharData type declared just above, which is null until
    /// assigned.
    /// </summary>
    public class JsonDeckData {
        public uint d;
        public uint a;
        public JsonDeckCharData[] c;
    }
    public class JsonCharCommentData {
        public uint a;
        public string d;
        public string e;
        public uint f;
    }
    public class JsonCostumeRecordData {
        public uint c;
        public int d;
    }
    public class JsonItemData {
        public string a;
        public int b;
        public uint c;
        public uint d;
        public int e;
        public uint f;
    }
    public class JsonGetItemData {
        public int a;
        public uint b;
        public uint c;
        public byte d;
    }
    public class JsonUseItemData {
        public int a;
        public uint b;
        public uint c;
    }
    public class JsonEventLargeInfo {
        public string g;
        public string h;
    }
    public class JsonEventInfo {
        public byte a;
        public uint b;
        public int l;
        public string c;
        public string d;
        public uint e;
        public uint f;
        public uint g;
        public string h;
        public string i;
        public uint j;
        public byte k;
    }
    public class JsonRankingInfo {
        /// <summary>
        /// Holds a JsonEventInfo instance, null on a new object.
        /// </summary>
        public JsonEventInfo a;
        public uint b;
    }
    /// <summary>
    /// Eight byte fields and nothing else.
    /// </summary>
    public class JsonNoticeData {
        public byte a;
        public byte b;
        public byte c;
        public byte d;
        public byte e;
        public byte f;
        public byte g;
        public byte h;
    }
    public class JsonSetScheduleData {
        public byte a;
        public uint b;
    }
    public class JsonScheduleData {
        public byte a;
        public uint b;
        public int c;
        public byte d;
    }
    public class JsonScoreData {
        public int j;
        public uint c;
    }
    public class JsonSkillData {
        public uint a;
        public uint b;
    }
    public class JsonWorkData {
        public uint a;
        public uint b;
        public uint c;
        public int d;
        public int e;
    }
    public class JsonMusicLevelData {
        public int m;
        public uint s;
        public uint r;
        public uint c;
        public int d;
    }
    /// <summary>
    /// Nests an array of JsonMusicLevelData, null until assigned.
    /// </summary>
    public class JsonMusicData {
        public uint m;
        public uint c;
        public uint r;
        public uint e;
        public JsonMusicLevelData[] l;
    }
    public class JsonMoneyData {
        public int t;
        public uint m;
        public uint u;
    }
    public class JsonShopData {
        public uint l;
        public uint b;
    }
    public class JsonGachaOrder {
        public uint g;
    }
    public class JsonGachaReward {
        public uint l;
        public uint g;
        public uint c;
        public byte i;
    }
    public class JsonGachaLineupItem {
        public int t;
        public uint d;
        public uint c;
        public uint l;
    }
    /// <summary>
    /// Nests an array of JsonGachaLineupItem, null until assigned.
    /// </summary>
    public class JsonGachaLineup {
        public uint l;
        public int r;
        public uint a;
        public JsonGachaLineupItem[] g;
    }
    public class JsonGachaInfo {
        public uint g;
        public uint c;
    }
    public class JsonFriendData {
        public uint b;
        public byte c;
        public byte d;
        public uint e;
        /// <summary>
        /// Nests a JsonPlayerSummaryData and a JsonCostumeData, both null on a new object.
        /// </summary>
        public JsonPlayerSummaryData f;
        public JsonCostumeData g;
    }
    public class JsonPresentData {
        public string a;
        public byte b;
        public string c;
        public string d;
        public string e;
        public string f;
        public byte g;
        public uint h;
        public uint i;
        public byte j;
        public string k;
    }
    public class JsonStoryData {
        public uint a;
        public byte b;
    }
    /// <summary>
    /// JsonSpStoryData and JsonEventStoryData have the same shape: a uint plus a JsonStoryData
    /// array.
    /// </summary>
    public class JsonSpStoryData {
        public uint a;
        public JsonStoryData[] b;
    }
    public class JsonEventStoryData {
        public uint a;
        public JsonStoryData[] b;
    }
    public class JsonMissionData {
        public uint a;
        public uint b;
        public int c;
    }
    public class JsonMissionClearData {
        public uint a;
        public uint[] b;
    }
    public class JsonLessonCharParamData {
        public uint a;
        public uint b;
    }
    /// <summary>
    /// Nests an array of JsonLessonCharParamData, null until assigned.
    /// </summary>
    public class JsonLessonParamData {
        public uint a;
        public JsonLessonCharParamData[] b;
    }
    /// <summary>
    /// Field types run in the same order as LiveBeginData's fields: three uint values, then an
    /// array of JsonUseItemData.
    /// </summary>
    public class JsonLiveBeginData {
        public uint a;
        public uint b;
        public uint c;
        public JsonUseItemData[] d;
    }
    /// <summary>
    /// Field types follow LiveScore's field order, with Json-prefixed element types for the three
    /// arrays.
    /// </summary>
    public class JsonLiveScore {
        public uint a;
        public uint b;
        public JsonScoreData[] c;
        public JsonSkillData[] d;
        public JsonUseItemData[] e;
        public byte f;
        public uint g;
        public int h;
    }
    /// <summary>
    /// Types match StageData in order: a uint, then a byte.
    /// </summary>
    public class JsonStageData {
        public uint a;
        public byte b;
    }
    /// <summary>
    /// Types match LinkData in order: three strings, then a byte.
    /// </summary>
    public class JsonLinkData {
        public string a;
        public string b;
        public string c;
        public byte d;
    }
    /// <summary>
    /// Types match RankingData in order: three uint values, then two strings.
    /// </summary>
    public class JsonRankingData {
        public uint a;
        public uint b;
        public uint c;
        public string d;
        public string e;
    }
    /// <summary>
    /// Types follow RankingDataDetail's order, with JsonDeckData and a JsonCostumeData array in
    /// place of the deck and costume list.
    /// </summary>
    public class JsonRankingDataDetail {
        public uint a;
        public uint b;
        public uint c;
        public string d;
        public string e;
        public JsonDeckData f;
        public JsonCostumeData[] g;
    }
    /// <summary>
    /// Types match RankingPoint: two uint values.
    /// </summary>
    public class JsonRankingPoint {
        public uint a;
        public uint b;
    }
    /// <summary>
    /// Types follow RankingResult's order, with a JsonRankingData in the last position.
    /// </summary>
    public class JsonRankingResult {
        public byte a;
        public uint b;
        public string c;
        public JsonRankingData d;
    }
    /// <summary>
    /// Types follow PictureData's five fields in order, with the letters running a, b, c, e, f.
    /// </summary>
    public class JsonPictureData {
        public uint a;
        public uint b;
        public byte c;
        public int e;
        public uint f;
    }
    /// <summary>
    /// Types match PictureDeckData: a byte, then a uint array.
    /// </summary>
    public class JsonPictureDeckData {
        public byte a;
        public uint[] b;
    }
    /// <summary>
    /// Types match CameraSet in order: uint, byte, uint, byte.
    /// </summary>
    public class JsonCameraSet {
        public uint a;
        public byte b;
        public uint c;
        public byte d;
    }
}
