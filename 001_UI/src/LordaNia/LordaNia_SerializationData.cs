/*
 * Copies game data records into [Serializable] mirror classes in which every numeric value is held
 * as an int, int array or string. Each class has a constructor that reads one record and converts
 * each value to int, and a To method that builds a new record and converts each value back to the
 * record's own field type. The two directions share no state and can be called in any order. A
 * class built with its parameterless constructor holds zeros and nulls until its fields are filled
 * in. Round trips rely on the casts running in C#'s default unchecked context, where an
 * out-of-range value wraps instead of throwing.
 */
using System;
using System.Linq;

namespace LordaNia
{
  /// <summary>
  /// Group snapshot whose ten numeric values all use the same int/uint cast pair. For example, a
  /// fan_count of 3000000000 is stored here as -1294967296, and ToGroupData's (uint) cast restores
  /// 3000000000. A negative number in these fields therefore stands for a large unsigned value.
  /// </summary>
  [Serializable]
  public sealed class SerializableGroupData
  {
    public int DeckId;
    public string GroupName;
    public int CenterCharId;
    public int AccentCostumeId;
    public int Cohesion;
    public int TotalAppeal;
    public int Rank;
    public int FanCount;
    public int FanMax;
    public int Day;

    /// <summary>
    /// Leaves every field at its default, so ToGroupData on an untouched instance yields a record
    /// with all numbers zero and a null group_name.
    /// </summary>
    public SerializableGroupData() { }
    public SerializableGroupData(GroupData data) {
      this.DeckId = (int)data.deck_id;
      this.GroupName = data.group_name;
      this.CenterCharId = (int)data.center_char_id;
      this.AccentCostumeId = (int)data.accent_costume_id;
      this.Cohesion = (int)data.cohesion;
      this.TotalAppeal = (int)data.total_appeal;
      this.Rank = (int)data.rank;
      this.FanCount = (int)data.fan_count;
      this.FanMax = (int)data.fan_max;
      this.Day = (int)data.day;
    }
    /// <summary>
    /// Each call returns a separate GroupData built by an object initializer. GroupName is handed
    /// over as the same string reference, which is harmless because strings are immutable.
    /// </summary>
    public GroupData ToGroupData() {
      return new GroupData {
        deck_id = (uint)this.DeckId,
        group_name = this.GroupName,
        center_char_id = (uint)this.CenterCharId,
        accent_costume_id = (uint)this.AccentCostumeId,
        cohesion = (uint)this.Cohesion,
        total_appeal = (uint)this.TotalAppeal,
        rank = (uint)this.Rank,
        fan_count = (uint)this.FanCount,
        fan_max = (uint)this.FanMax,
        day = (uint)this.Day,
      };
    }
  }

  /// <summary>
  /// Costume state with a mix of conversions. The ids, Level, Exp and BurstSkillLevel use the
  /// int/uint cast pair. IsFavorite is read without a cast but written back as a byte, so only 0
  /// through 255 survive; 300 would come back as 44. DispFlag is not converted in either direction.
  /// </summary>
  [Serializable]
  public sealed class SerializableCostumeData
  {
    public int CostumeUniqId;
    public int CostumeId;
    public int Level;
    public int Exp;
    public int IsFavorite;
    public int DispFlag;
    public int BurstSkillLevel;

    public SerializableCostumeData() { }
    public SerializableCostumeData(CostumeData data) {
      this.CostumeUniqId = (int)data.costume_uniq_id;
      this.CostumeId = (int)data.costume_id;
      this.Level = (int)data.level;
      this.Exp = (int)data.exp;
      this.IsFavorite = data.is_favorite;
      this.DispFlag = data.disp_flag;
      this.BurstSkillLevel = (int)data.burst_skill_level;
    }
    public CostumeData ToCostumeData() {
      return new CostumeData {
        costume_uniq_id = (uint)this.CostumeUniqId,
        costume_id = (uint)this.CostumeId,
        level = (uint)this.Level,
        exp = (uint)this.Exp,
        is_favorite = (byte)this.IsFavorite,
        disp_flag = this.DispFlag,
        burst_skill_level = (uint)this.BurstSkillLevel,
      };
    }
  }

  /// <summary>
  /// Pairs a deck id with an accent costume id. Both use the int/uint cast pair, so values above
  /// int.MaxValue are stored negative and restored exactly.
  /// </summary>
  [Serializable]
  public sealed class SerializableDeckAccentData
  {
    public int DeckId;
    public int AccentCostumeId;

    public SerializableDeckAccentData() { }
    public SerializableDeckAccentData(DeckAccentData data) {
      this.DeckId = (int)data.deck_id;
      this.AccentCostumeId = (int)data.accent_costume_id;
    }
    public DeckAccentData ToDeckAccentData() {
      return new DeckAccentData {
        deck_id = (uint)this.DeckId,
        accent_costume_id = (uint)this.AccentCostumeId,
      };
    }
  }

  /// <summary>
  /// PositionType is copied without a cast in both directions, so its range is whatever the record
  /// field allows. The two ids use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableDeckUnitData
  {
    public int DeckId;
    public int CharId;
    public int PositionType;

    public SerializableDeckUnitData() { }
    public SerializableDeckUnitData(DeckUnitData data) {
      this.DeckId = (int)data.deck_id;
      this.CharId = (int)data.char_id;
      this.PositionType = data.position_type;
    }
    public DeckUnitData ToDeckUnitData() {
      return new DeckUnitData {
        deck_id = (uint)this.DeckId,
        char_id = (uint)this.CharId,
        position_type = this.PositionType,
      };
    }
  }

  [Serializable]
  public sealed class SerializableDeckCostumeData
  {
    public int DeckId;
    public int CharId;
    public int[] CostumeUniqIdList;

    public SerializableDeckCostumeData() { }
    /// <summary>
    /// Select followed by ToArray builds a new int array, so later changes to the record's list do
    /// not reach this object. An empty list gives an empty array, and a null list makes Select
    /// throw ArgumentNullException.
    /// </summary>
    public SerializableDeckCostumeData(DeckCostumeData data) {
      this.DeckId = (int)data.deck_id;
      this.CharId = (int)data.char_id;
      this.CostumeUniqIdList = data.costume_uniq_id_list.Select(c => (int)c).ToArray();
    }
    /// <summary>
    /// Builds a new uint array the same way. An instance made with the parameterless constructor
    /// still has a null CostumeUniqIdList, and Select throws ArgumentNullException here, so set the
    /// array first. Example: [5, -1] comes back as [5, 4294967295].
    /// </summary>
    public DeckCostumeData ToDeckCostumeData() {
      return new DeckCostumeData {
        deck_id = (uint)this.DeckId,
        char_id = (uint)this.CharId,
        costume_uniq_id_list = this.CostumeUniqIdList.Select(c => (uint)c).ToArray(),
      };
    }
  }

  /// <summary>
  /// Uses the same array handling and null rules as SerializableDeckCostumeData, but is keyed by
  /// PositionType and CharId instead of a deck id. PositionType passes through unconverted.
  /// </summary>
  [Serializable]
  public sealed class SerializableDeckCharData
  {
    public int PositionType;
    public int CharId;
    public int[] CostumeUniqIdList;

    public SerializableDeckCharData() { }
    public SerializableDeckCharData(DeckCharData data) {
      this.PositionType = data.position_type;
      this.CharId = (int)data.char_id;
      this.CostumeUniqIdList = data.costume_uniq_id_list.Select(c => (int)c).ToArray();
    }
    public DeckCharData ToDeckCharData() {
      return new DeckCharData {
        position_type = this.PositionType,
        char_id = (uint)this.CharId,
        costume_uniq_id_list = this.CostumeUniqIdList.Select(c => (uint)c).ToArray(),
      };
    }
  }

  /// <summary>
  /// Holds the same two fields as SerializableDeckAccentData but converts to and from DeckData. The
  /// two classes cannot stand in for each other even though their stored shape matches.
  /// </summary>
  [Serializable]
  public sealed class SerializableDeckData
  {
    public int DeckId;
    public int AccentCostumeId;

    public SerializableDeckData() { }
    public SerializableDeckData(DeckData data) {
      this.DeckId = (int)data.deck_id;
      this.AccentCostumeId = (int)data.accent_costume_id;
    }
    public DeckData ToDeckData() {
      return new DeckData {
        deck_id = (uint)this.DeckId,
        accent_costume_id = (uint)this.AccentCostumeId,
      };
    }
  }

  /// <summary>
  /// Comment and VoiceName are passed along as references, so null or empty strings stay exactly as
  /// they were. Lot uses the int/uint cast pair like CharId.
  /// </summary>
  [Serializable]
  public sealed class SerializableCharCommentData
  {
    public int CharId;
    public string Comment;
    public string VoiceName;
    public int Lot;

    public SerializableCharCommentData() { }
    public SerializableCharCommentData(CharCommentData data) {
      this.CharId = (int)data.char_id;
      this.Comment = data.comment;
      this.VoiceName = data.voice_name;
      this.Lot = (int)data.lot;
    }
    public CharCommentData ToCharCommentData() {
      return new CharCommentData {
        char_id = (uint)this.CharId,
        comment = this.Comment,
        voice_name = this.VoiceName,
        lot = (uint)this.Lot,
      };
    }
  }

  /// <summary>
  /// CostumeId uses the int/uint cast pair. DispFlag moves without a cast in either direction, as
  /// it does in SerializableCostumeData.
  /// </summary>
  [Serializable]
  public sealed class SerializableCostumeRecordData
  {
    public int CostumeId;
    public int DispFlag;

    public SerializableCostumeRecordData() { }
    public SerializableCostumeRecordData(CostumeRecordData data) {
      this.CostumeId = (int)data.costume_id;
      this.DispFlag = data.disp_flag;
    }
    public CostumeRecordData ToCostumeRecordData() {
      return new CostumeRecordData {
        costume_id = (uint)this.CostumeId,
        disp_flag = this.DispFlag,
      };
    }
  }

  /// <summary>
  /// ItemType and DispFlag pass through unconverted. ItemId, ItemCount and InsertedUt use the
  /// int/uint cast pair. ItemUniqId is read into an int but written back through a (ulong) cast
  /// rather than (uint).
  /// </summary>
  [Serializable]
  public sealed class SerializableItemData
  {
    public int ItemUniqId;
    public int ItemType;
    public int ItemId;
    public int ItemCount;
    public int DispFlag;
    public int InsertedUt;

    public SerializableItemData() { }
    public SerializableItemData(ItemData data) {
      this.ItemUniqId = (int)data.item_uniq_id;
      this.ItemType = data.item_type;
      this.ItemId = (int)data.item_id;
      this.ItemCount = (int)data.item_count;
      this.DispFlag = data.disp_flag;
      this.InsertedUt = (int)data.inserted_ut;
    }
    public ItemData ToItemData() {
      return new ItemData {
        item_uniq_id = (ulong)this.ItemUniqId,
        item_type = this.ItemType,
        item_id = (uint)this.ItemId,
        item_count = (uint)this.ItemCount,
        disp_flag = this.DispFlag,
        inserted_ut = (uint)this.InsertedUt,
      };
    }
  }

  /// <summary>
  /// ItemType passes through unconverted. IsNew is read without a cast and written back as a byte,
  /// so it round-trips only within 0 through 255. ItemId and ItemCount use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableGetItemData
  {
    public int ItemType;
    public int ItemId;
    public int ItemCount;
    public int IsNew;

    public SerializableGetItemData() { }
    public SerializableGetItemData(GetItemData data) {
      this.ItemType = data.item_type;
      this.ItemId = (int)data.item_id;
      this.ItemCount = (int)data.item_count;
      this.IsNew = data.is_new;
    }
    public GetItemData ToGetItemData() {
      return new GetItemData {
        item_type = this.ItemType,
        item_id = (uint)this.ItemId,
        item_count = (uint)this.ItemCount,
        is_new = (byte)this.IsNew,
      };
    }
  }

  /// <summary>
  /// Holds the same item type, id and count triple as SerializableGetItemData, without IsNew, and
  /// converts to UseItemData instead.
  /// </summary>
  [Serializable]
  public sealed class SerializableUseItemData
  {
    public int ItemType;
    public int ItemId;
    public int ItemCount;

    public SerializableUseItemData() { }
    public SerializableUseItemData(UseItemData data) {
      this.ItemType = data.item_type;
      this.ItemId = (int)data.item_id;
      this.ItemCount = (int)data.item_count;
    }
    public UseItemData ToUseItemData() {
      return new UseItemData {
        item_type = this.ItemType,
        item_id = (uint)this.ItemId,
        item_count = (uint)this.ItemCount,
      };
    }
  }

  /// <summary>
  /// Holds strings only. Both directions copy two references and perform no conversion.
  /// </summary>
  [Serializable]
  public sealed class SerializableEventLargeInfo
  {
    public string BannerId;
    public string BannerLink;

    public SerializableEventLargeInfo() { }
    public SerializableEventLargeInfo(EventLargeInfo data) {
      this.BannerId = data.banner_id;
      this.BannerLink = data.banner_link;
    }
    public EventLargeInfo ToEventLargeInfo() {
      return new EventLargeInfo {
        banner_id = this.BannerId,
        banner_link = this.BannerLink,
      };
    }
  }

  /// <summary>
  /// EventType and IsRanking are read without a cast and written back as bytes. WeekType is not
  /// converted. The three Ut values use the int/uint cast pair: 4000000000 is held as -294967296
  /// and restored. Comparing the stored ints directly can misorder values on either side of
  /// int.MaxValue, since 2147483648 is held as -2147483648.
  /// </summary>
  [Serializable]
  public sealed class SerializableEventInfo
  {
    public int EventType;
    public int EventId;
    public int WeekType;
    public string Title;
    public string Desc;
    public int OpenUt;
    public int ChangeUt;
    public int CloseUt;
    public string BannerId;
    public string BannerLink;
    public int BannerSort;
    public int IsRanking;

    public SerializableEventInfo() { }
    /// <summary>
    /// Title, Desc and both banner strings are shared as references. BannerSort uses the int/uint
    /// cast pair like the id.
    /// </summary>
    public SerializableEventInfo(EventInfo data) {
      this.EventType = data.event_type;
      this.EventId = (int)data.event_id;
      this.WeekType = data.week_type;
      this.Title = data.title;
      this.Desc = data.desc;
      this.OpenUt = (int)data.open_ut;
      this.ChangeUt = (int)data.change_ut;
      this.CloseUt = (int)data.close_ut;
      this.BannerId = data.banner_id;
      this.BannerLink = data.banner_link;
      this.BannerSort = (int)data.banner_sort;
      this.IsRanking = data.is_ranking;
    }
    public EventInfo ToEventInfo() {
      return new EventInfo {
        event_type = (byte)this.EventType,
        event_id = (uint)this.EventId,
        week_type = this.WeekType,
        title = this.Title,
        desc = this.Desc,
        open_ut = (uint)this.OpenUt,
        change_ut = (uint)this.ChangeUt,
        close_ut = (uint)this.CloseUt,
        banner_id = this.BannerId,
        banner_link = this.BannerLink,
        banner_sort = (uint)this.BannerSort,
        is_ranking = (byte)this.IsRanking,
      };
    }
  }

  /// <summary>
  /// Wraps a single rank with the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableRankingInfo
  {
    public int Rank;

    public SerializableRankingInfo() { }
    public SerializableRankingInfo(RankingInfo data) {
      this.Rank = (int)data.rank;
    }
    public RankingInfo ToRankingInfo() {
      return new RankingInfo {
        rank = (uint)this.Rank,
      };
    }
  }

  /// <summary>
  /// Holds eight notice values, each read without a cast and written back through a (byte) cast. A
  /// stored value of 256 would return as 0, so only 0 through 255 come back unchanged.
  /// </summary>
  [Serializable]
  public sealed class SerializableNoticeData
  {
    public int Present;
    public int FriendRequest;
    public int GachaOnce;
    public int GachaNormal;
    public int MemorialComp;
    public int Mission;
    public int CostumeRecord;
    public int SpecialStory;

    public SerializableNoticeData() { }
    public SerializableNoticeData(NoticeData data) {
      this.Present = data.present;
      this.FriendRequest = data.friend_request;
      this.GachaOnce = data.gacha_once;
      this.GachaNormal = data.gacha_normal;
      this.MemorialComp = data.memorial_comp;
      this.Mission = data.mission;
      this.CostumeRecord = data.costume_record;
      this.SpecialStory = data.special_story;
    }
    public NoticeData ToNoticeData() {
      return new NoticeData {
        present = (byte)this.Present,
        friend_request = (byte)this.FriendRequest,
        gacha_once = (byte)this.GachaOnce,
        gacha_normal = (byte)this.GachaNormal,
        memorial_comp = (byte)this.MemorialComp,
        mission = (byte)this.Mission,
        costume_record = (byte)this.CostumeRecord,
        special_story = (byte)this.SpecialStory,
      };
    }
  }

  /// <summary>
  /// SlotId is read without a cast and written back as a byte. WorkId uses the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableSetScheduleData
  {
    public int SlotId;
    public int WorkId;

    public SerializableSetScheduleData() { }
    public SerializableSetScheduleData(SetScheduleData data) {
      this.SlotId = data.slot_id;
      this.WorkId = (int)data.work_id;
    }
    public SetScheduleData ToSetScheduleData() {
      return new SetScheduleData {
        slot_id = (byte)this.SlotId,
        work_id = (uint)this.WorkId,
      };
    }
  }

  /// <summary>
  /// Holds the same slot and work pair as SerializableSetScheduleData, plus WorkResultType, which
  /// passes unconverted, and IsChange, which is cast to byte on the way back.
  /// </summary>
  [Serializable]
  public sealed class SerializableScheduleData
  {
    public int SlotId;
    public int WorkId;
    public int WorkResultType;
    public int IsChange;

    public SerializableScheduleData() { }
    public SerializableScheduleData(ScheduleData data) {
      this.SlotId = data.slot_id;
      this.WorkId = (int)data.work_id;
      this.WorkResultType = data.work_result_type;
      this.IsChange = data.is_change;
    }
    public ScheduleData ToScheduleData() {
      return new ScheduleData {
        slot_id = (byte)this.SlotId,
        work_id = (uint)this.WorkId,
        work_result_type = this.WorkResultType,
        is_change = (byte)this.IsChange,
      };
    }
  }

  /// <summary>
  /// JudgeType is copied unconverted in both directions. Count uses the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableScoreData
  {
    public int JudgeType;
    public int Count;

    public SerializableScoreData() { }
    public SerializableScoreData(ScoreData data) {
      this.JudgeType = data.judge_type;
      this.Count = (int)data.count;
    }
    public ScoreData ToScoreData() {
      return new ScoreData {
        judge_type = this.JudgeType,
        count = (uint)this.Count,
      };
    }
  }

  /// <summary>
  /// Both the skill id and the skill level use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableSkillData
  {
    public int SkillId;
    public int SkillLevel;

    public SerializableSkillData() { }
    public SerializableSkillData(SkillData data) {
      this.SkillId = (int)data.skill_id;
      this.SkillLevel = (int)data.skill_level;
    }
    public SkillData ToSkillData() {
      return new SkillData {
        skill_id = (uint)this.SkillId,
        skill_level = (uint)this.SkillLevel,
      };
    }
  }

  /// <summary>
  /// WorkId, HighScore and EndTimeUt use the int/uint cast pair. DispFlag and WorkResultType pass
  /// through without a cast either way.
  /// </summary>
  [Serializable]
  public sealed class SerializableWorkData
  {
    public int WorkId;
    public int HighScore;
    public int EndTimeUt;
    public int DispFlag;
    public int WorkResultType;

    public SerializableWorkData() { }
    public SerializableWorkData(WorkData data) {
      this.WorkId = (int)data.work_id;
      this.HighScore = (int)data.high_score;
      this.EndTimeUt = (int)data.end_time_ut;
      this.DispFlag = data.disp_flag;
      this.WorkResultType = data.work_result_type;
    }
    public WorkData ToWorkData() {
      return new WorkData {
        work_id = (uint)this.WorkId,
        high_score = (uint)this.HighScore,
        end_time_ut = (uint)this.EndTimeUt,
        disp_flag = this.DispFlag,
        work_result_type = this.WorkResultType,
      };
    }
  }

  /// <summary>
  /// MusicRank and DispFlag pass through unconverted. HighScore, RealCombo and Combo use the
  /// int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableMusicLevelData
  {
    public int MusicRank;
    public int HighScore;
    public int RealCombo;
    public int Combo;
    public int DispFlag;

    public SerializableMusicLevelData() { }
    public SerializableMusicLevelData(MusicLevelData data) {
      this.MusicRank = data.music_rank;
      this.HighScore = (int)data.high_score;
      this.RealCombo = (int)data.real_combo;
      this.Combo = (int)data.combo;
      this.DispFlag = data.disp_flag;
    }
    public MusicLevelData ToMusicLevelData() {
      // The empty parentheses before the initializer behave the same as the bare new X { } form
      // used by the other classes.
      return new MusicLevelData() {
        music_rank = this.MusicRank,
        high_score = (uint)this.HighScore,
        real_combo = (uint)this.RealCombo,
        combo = (uint)this.Combo,
        disp_flag = this.DispFlag,
      };
    }
  }

  /// <summary>
  /// All four values, including DanceExp, use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableMusicData
  {
    public int MusicId;
    public int CharId;
    public int DanceRank;
    public int DanceExp;

    public SerializableMusicData() { }
    public SerializableMusicData(MusicData data) {
      this.MusicId = (int)data.music_id;
      this.CharId = (int)data.char_id;
      this.DanceRank = (int)data.dance_rank;
      this.DanceExp = (int)data.dance_exp;
    }
    public MusicData ToMusicData() {
      return new MusicData {
        music_id = (uint)this.MusicId,
        char_id = (uint)this.CharId,
        dance_rank = (uint)this.DanceRank,
        dance_exp = (uint)this.DanceExp,
      };
    }
  }

  /// <summary>
  /// MoneyType passes through unconverted. Money and UseMoney use the int/uint cast pair, so a
  /// balance of 2147483648 is held as -2147483648. Cast both back to uint before any arithmetic on
  /// them.
  /// </summary>
  [Serializable]
  public sealed class SerializableMoneyData
  {
    public int MoneyType;
    public int Money;
    public int UseMoney;

    public SerializableMoneyData() { }
    public SerializableMoneyData(MoneyData data) {
      this.MoneyType = data.money_type;
      this.Money = (int)data.money;
      this.UseMoney = (int)data.use_money;
    }
    public MoneyData ToMoneyData() {
      return new MoneyData {
        money_type = this.MoneyType,
        money = (uint)this.Money,
        use_money = (uint)this.UseMoney,
      };
    }
  }

  /// <summary>
  /// LineupId and BuyCount both use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableShopData
  {
    public int LineupId;
    public int BuyCount;

    public SerializableShopData() { }
    public SerializableShopData(ShopData data) {
      this.LineupId = (int)data.lineup_id;
      this.BuyCount = (int)data.buy_count;
    }
    public ShopData ToShopData() {
      return new ShopData {
        lineup_id = (uint)this.LineupId,
        buy_count = (uint)this.BuyCount,
      };
    }
  }

  /// <summary>
  /// Wraps a single gacha id with the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableGachaOrder
  {
    public int GachaId;

    public SerializableGachaOrder() { }
    public SerializableGachaOrder(GachaOrder data) {
      this.GachaId = (int)data.gacha_id;
    }
    public GachaOrder ToGachaOrder() {
      return new GachaOrder {
        gacha_id = (uint)this.GachaId,
      };
    }
  }

  /// <summary>
  /// LineupId, GachaRewardId and Count use the int/uint cast pair. IsNew is read without a cast and
  /// written back as a byte.
  /// </summary>
  [Serializable]
  public sealed class SerializableGachaReward
  {
    public int LineupId;
    public int GachaRewardId;
    public int Count;
    public int IsNew;

    public SerializableGachaReward() { }
    public SerializableGachaReward(GachaReward data) {
      this.LineupId = (int)data.lineup_id;
      this.GachaRewardId = (int)data.gacha_reward_id;
      this.Count = (int)data.count;
      this.IsNew = data.is_new;
    }
    public GachaReward ToGachaReward() {
      return new GachaReward {
        lineup_id = (uint)this.LineupId,
        gacha_reward_id = (uint)this.GachaRewardId,
        count = (uint)this.Count,
        is_new = (byte)this.IsNew,
      };
    }
  }

  /// <summary>
  /// ItemType passes through unconverted. ItemId, ItemCount and Level use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableGachaLineupItem
  {
    public int ItemType;
    public int ItemId;
    public int ItemCount;
    public int Level;

    public SerializableGachaLineupItem() { }
    public SerializableGachaLineupItem(GachaLineupItem data) {
      this.ItemType = data.item_type;
      this.ItemId = (int)data.item_id;
      this.ItemCount = (int)data.item_count;
      this.Level = (int)data.level;
    }
    public GachaLineupItem ToGachaLineupItem() {
      return new GachaLineupItem {
        item_type = this.ItemType,
        item_id = (uint)this.ItemId,
        item_count = (uint)this.ItemCount,
        level = (uint)this.Level,
      };
    }
  }

  /// <summary>
  /// RarityType is copied unconverted. LineupId and RarityLot use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableGachaLineup
  {
    public int LineupId;
    public int RarityType;
    public int RarityLot;

    public SerializableGachaLineup() { }
    public SerializableGachaLineup(GachaLineup data) {
      this.LineupId = (int)data.lineup_id;
      this.RarityType = data.rarity_type;
      this.RarityLot = (int)data.rarity_lot;
    }
    public GachaLineup ToGachaLineup() {
      return new GachaLineup {
        lineup_id = (uint)this.LineupId,
        rarity_type = this.RarityType,
        rarity_lot = (uint)this.RarityLot,
      };
    }
  }

  /// <summary>
  /// GachaId and Count both use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableGachaInfo
  {
    public int GachaId;
    public int Count;

    public SerializableGachaInfo() { }
    public SerializableGachaInfo(GachaInfo data) {
      this.GachaId = (int)data.gacha_id;
      this.Count = (int)data.count;
    }
    public GachaInfo ToGachaInfo() {
      return new GachaInfo {
        gacha_id = (uint)this.GachaId,
        count = (uint)this.Count,
      };
    }
  }

  /// <summary>
  /// FriendStatus and DispFlag are read without a cast and written back as bytes. FriendUserId and
  /// LastSupportUt use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableFriendData
  {
    public int FriendUserId;
    public int FriendStatus;
    public int DispFlag;
    public int LastSupportUt;

    public SerializableFriendData() { }
    public SerializableFriendData(FriendData data) {
      this.FriendUserId = (int)data.friend_user_id;
      this.FriendStatus = data.friend_status;
      this.DispFlag = data.disp_flag;
      this.LastSupportUt = (int)data.last_support_ut;
    }
    public FriendData ToFriendData() {
      return new FriendData {
        friend_user_id = (uint)this.FriendUserId,
        friend_status = (byte)this.FriendStatus,
        disp_flag = (byte)this.DispFlag,
        last_support_ut = (uint)this.LastSupportUt,
      };
    }
  }

  /// <summary>
  /// Mixes every conversion kind used here. PresentType, ItemType and DispFlag become bytes on the
  /// way back, PresentUniqId is written through a (ulong) cast, ItemId and ItemCount use the
  /// int/uint cast pair, and the five strings, including PresentDate, are passed as references
  /// without parsing.
  /// </summary>
  [Serializable]
  public sealed class SerializablePresentData
  {
    public int PresentUniqId;
    public int PresentType;
    public string FromName;
    public string Title;
    public string Message;
    public string MessageDetail;
    public int ItemType;
    public int ItemId;
    public int ItemCount;
    public int DispFlag;
    public string PresentDate;

    public SerializablePresentData() { }
    public SerializablePresentData(PresentData data) {
      this.PresentUniqId = (int)data.present_uniq_id;
      this.PresentType = data.present_type;
      this.FromName = data.from_name;
      this.Title = data.title;
      this.Message = data.message;
      this.MessageDetail = data.message_detail;
      this.ItemType = data.item_type;
      this.ItemId = (int)data.item_id;
      this.ItemCount = (int)data.item_count;
      this.DispFlag = data.disp_flag;
      this.PresentDate = data.present_date;
    }
    /// <summary>
    /// ItemType is cast to byte here, while the item classes above pass item_type unconverted. An
    /// item type above 255 therefore survives those classes but not this one.
    /// </summary>
    public PresentData ToPresentData() {
      return new PresentData {
        present_uniq_id = (ulong)this.PresentUniqId,
        present_type = (byte)this.PresentType,
        from_name = this.FromName ,
        title = this.Title ,
        message = this.Message ,
        message_detail = this.MessageDetail ,
        item_type = (byte)this.ItemType,
        item_id = (uint)this.ItemId,
        item_count = (uint)this.ItemCount,
        disp_flag = (byte)this.DispFlag,
        present_date = this.PresentDate,
      };
    }
  }

  /// <summary>
  /// StoryId uses the int/uint cast pair. DispFlag is read without a cast and written back as a
  /// byte.
  /// </summary>
  [Serializable]
  public sealed class SerializableStoryData
  {
    public int StoryId;
    public int DispFlag;

    public SerializableStoryData() { }
    public SerializableStoryData(StoryData data) {
      this.StoryId = (int)data.story_id;
      this.DispFlag = data.disp_flag;
    }
    public StoryData ToStoryData() {
      return new StoryData {
        story_id = (uint)this.StoryId,
        disp_flag = (byte)this.DispFlag,
      };
    }
  }

  /// <summary>
  /// Wraps a single char id with the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableSpStoryData
  {
    public int CharId;

    public SerializableSpStoryData() { }
    public SerializableSpStoryData(SpStoryData data) {
      this.CharId = (int)data.char_id;
    }
    public SpStoryData ToSpStoryData() {
      return new SpStoryData {
        char_id = (uint)this.CharId,
      };
    }
  }

  /// <summary>
  /// Wraps a single event id with the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableEventStoryData
  {
    public int EventId;

    public SerializableEventStoryData() { }
    public SerializableEventStoryData(EventStoryData data) {
      this.EventId = (int)data.event_id;
    }
    public EventStoryData ToEventStoryData() {
      return new EventStoryData {
        event_id = (uint)this.EventId,
      };
    }
  }

  /// <summary>
  /// MissionId and Param use the int/uint cast pair. DispFlag passes through without a cast either
  /// way.
  /// </summary>
  [Serializable]
  public sealed class SerializableMissionData
  {
    public int MissionId;
    public int Param;
    public int DispFlag;

    public SerializableMissionData() { }
    public SerializableMissionData(MissionData data) {
      this.MissionId = (int)data.mission_id;
      this.Param = (int)data.param;
      this.DispFlag = data.disp_flag;
    }
    public MissionData ToMissionData() {
      return new MissionData {
        mission_id = (uint)this.MissionId,
        param = (uint)this.Param,
        disp_flag = this.DispFlag,
      };
    }
  }

  [Serializable]
  public sealed class SerializableMissionClearData
  {
    public int MissionId;
    public int[] OpenMissionIdList;

    public SerializableMissionClearData() { }
    public SerializableMissionClearData(MissionClearData data) {
      this.MissionId = (int)data.mission_id;
      // Copies the id list into a new int array. A null list throws ArgumentNullException, and an
      // empty list stays empty.
      this.OpenMissionIdList = data.open_mission_id_list.Select(c => (int)c).ToArray();
    }
    /// <summary>
    /// A default-constructed instance must have OpenMissionIdList set first, because Select throws
    /// on null. Each element is cast back to uint in its original order.
    /// </summary>
    public MissionClearData ToMissionClearData() {
      return new MissionClearData {
        mission_id = (uint)this.MissionId,
        open_mission_id_list = this.OpenMissionIdList.Select(c => (uint)c).ToArray(),
      };
    }
  }

  /// <summary>
  /// CharId and AfterExpressive both use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableLessonCharParamData
  {
    public int CharId;
    public int AfterExpressive;

    public SerializableLessonCharParamData() { }
    public SerializableLessonCharParamData(LessonCharParamData data) {
      this.CharId = (int)data.char_id;
      this.AfterExpressive = (int)data.after_expressive;
    }
    public LessonCharParamData ToLessonCharParamData() {
      return new LessonCharParamData {
        char_id = (uint)this.CharId,
        after_expressive = (uint)this.AfterExpressive,
      };
    }
  }

  /// <summary>
  /// Wraps AfterCohesion alone with the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableLessonParamData
  {
    public int AfterCohesion;

    public SerializableLessonParamData() { }
    public SerializableLessonParamData(LessonParamData data) {
      this.AfterCohesion = (int)data.after_cohesion;
    }
    public LessonParamData ToLessonParamData() {
      return new LessonParamData {
        after_cohesion = (uint)this.AfterCohesion,
      };
    }
  }

  /// <summary>
  /// MusicUniqId, SupportUserId and DeckId all use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableLiveBeginData
  {
    public int MusicUniqId;
    public int SupportUserId;
    public int DeckId;

    public SerializableLiveBeginData() { }
    public SerializableLiveBeginData(LiveBeginData data) {
      this.MusicUniqId = (int)data.music_uniq_id;
      this.SupportUserId = (int)data.support_user_id;
      this.DeckId = (int)data.deck_id;
    }
    public LiveBeginData ToLiveBeginData() {
      return new LiveBeginData {
        music_uniq_id = (uint)this.MusicUniqId,
        support_user_id = (uint)this.SupportUserId,
        deck_id = (uint)this.DeckId,
      };
    }
  }

  /// <summary>
  /// Combo, Score and AfterRandIdx use the int/uint cast pair. IsSpecial is cast to byte on the way
  /// back, and LiveClearRank passes unconverted.
  /// </summary>
  [Serializable]
  public sealed class SerializableLiveScore
  {
    public int Combo;
    public int Score;
    public int IsSpecial;
    public int AfterRandIdx;
    public int LiveClearRank;

    public SerializableLiveScore() { }
    public SerializableLiveScore(LiveScore data) {
      this.Combo = (int)data.combo;
      this.Score = (int)data.score;
      this.IsSpecial = data.is_special;
      this.AfterRandIdx = (int)data.after_rand_idx;
      this.LiveClearRank = data.live_clear_rank;
    }
    public LiveScore ToLiveScore() {
      return new LiveScore {
        combo = (uint)this.Combo,
        score = (uint)this.Score,
        is_special = (byte)this.IsSpecial,
        after_rand_idx = (uint)this.AfterRandIdx,
        live_clear_rank = this.LiveClearRank,
      };
    }
  }

  /// <summary>
  /// StageUniqId uses the int/uint cast pair. DispFlag is read without a cast and written back as a
  /// byte.
  /// </summary>
  [Serializable]
  public sealed class SerializableStageData
  {
    public int StageUniqId;
    public int DispFlag;

    public SerializableStageData() { }
    public SerializableStageData(StageData data) {
      this.StageUniqId = (int)data.stage_uniq_id;
      this.DispFlag = data.disp_flag;
    }
    public StageData ToStageData() {
      return new StageData {
        stage_uniq_id = (uint)this.StageUniqId,
        disp_flag = (byte)this.DispFlag,
      };
    }
  }

  /// <summary>
  /// The three strings are passed along as references. IsApple is read without a cast and written
  /// back as a byte.
  /// </summary>
  [Serializable]
  public sealed class SerializableLinkData
  {
    public string LinkText;
    public string LinkUrl;
    public string LinkBanner;
    public int IsApple;

    public SerializableLinkData() { }
    public SerializableLinkData(LinkData data) {
      this.LinkText = data.link_text;
      this.LinkUrl = data.link_url;
      this.LinkBanner = data.link_banner;
      this.IsApple = data.is_apple;
    }
    public LinkData ToLinkData() {
      return new LinkData {
        link_text = this.LinkText,
        link_url = this.LinkUrl,
        link_banner = this.LinkBanner,
        is_apple = (byte)this.IsApple,
      };
    }
  }

  /// <summary>
  /// Rank, UserId and EventPoint use the int/uint cast pair. Both names are passed as string
  /// references.
  /// </summary>
  [Serializable]
  public sealed class SerializableRankingData
  {
    public int Rank;
    public int UserId;
    public int EventPoint;
    public string UserName;
    public string GroupName;

    public SerializableRankingData() { }
    public SerializableRankingData(RankingData data) {
      this.Rank = (int)data.rank;
      this.UserId = (int)data.user_id;
      this.EventPoint = (int)data.event_point;
      this.UserName = data.user_name;
      this.GroupName = data.group_name;
    }
    public RankingData ToRankingData() {
      return new RankingData {
        rank = (uint)this.Rank,
        user_id = (uint)this.UserId,
        event_point = (uint)this.EventPoint,
        user_name = this.UserName,
        group_name = this.GroupName,
      };
    }
  }

  /// <summary>
  /// Has the same fields and conversions as SerializableRankingData, but converts to and from
  /// RankingDataDetail, so it is a separate type for serializers and callers.
  /// </summary>
  [Serializable]
  public sealed class SerializableRankingDataDetail
  {
    public int Rank;
    public int UserId;
    public int EventPoint;
    public string UserName;
    public string GroupName;

    public SerializableRankingDataDetail() { }
    public SerializableRankingDataDetail(RankingDataDetail data) {
      this.Rank = (int)data.rank;
      this.UserId = (int)data.user_id;
      this.EventPoint = (int)data.event_point;
      this.UserName = data.user_name;
      this.GroupName = data.group_name;
    }
    public RankingDataDetail ToRankingDataDetail() {
      return new RankingDataDetail {
        rank = (uint)this.Rank,
        user_id = (uint)this.UserId,
        event_point = (uint)this.EventPoint,
        user_name = this.UserName,
        group_name = this.GroupName,
      };
    }
  }

  /// <summary>
  /// Rank and EventPoint both use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializableRankingPoint
  {
    public int Rank;
    public int EventPoint;

    public SerializableRankingPoint() { }
    public SerializableRankingPoint(RankingPoint data) {
      this.Rank = (int)data.rank;
      this.EventPoint = (int)data.event_point;
    }
    public RankingPoint ToRankingPoint() {
      return new RankingPoint {
        rank = (uint)this.Rank,
        event_point = (uint)this.EventPoint,
      };
    }
  }

  /// <summary>
  /// Like SerializableEventInfo, EventType is read without a cast and written back as a byte.
  /// EventId uses the int/uint cast pair, and Title is passed by reference.
  /// </summary>
  [Serializable]
  public sealed class SerializableRankingResult
  {
    public int EventType;
    public int EventId;
    public string Title;

    public SerializableRankingResult() { }
    public SerializableRankingResult(RankingResult data) {
      this.EventType = data.event_type;
      this.EventId = (int)data.event_id;
      this.Title = data.title;
    }
    public RankingResult ToRankingResult() {
      return new RankingResult {
        event_type = (byte)this.EventType,
        event_id = (uint)this.EventId,
        title = this.Title,
      };
    }
  }

  /// <summary>
  /// Follows the same pattern as SerializableCostumeData. IsFavorite becomes a byte on the way
  /// back, DispFlag passes unconverted, and the ids and SkillLevel use the int/uint cast pair.
  /// </summary>
  [Serializable]
  public sealed class SerializablePictureData
  {
    public int PictureUniqId;
    public int PictureId;
    public int IsFavorite;
    public int DispFlag;
    public int SkillLevel;

    public SerializablePictureData() { }
    public SerializablePictureData(PictureData data) {
      this.PictureUniqId = (int)data.picture_uniq_id;
      this.PictureId = (int)data.picture_id;
      this.IsFavorite = data.is_favorite;
      this.DispFlag = data.disp_flag;
      this.SkillLevel = (int)data.skill_level;
    }
    public PictureData ToPictureData() {
      return new PictureData {
        picture_uniq_id = (uint)this.PictureUniqId,
        picture_id = (uint)this.PictureId,
        is_favorite = (byte)this.IsFavorite,
        disp_flag = this.DispFlag,
        skill_level = (uint)this.SkillLevel,
      };
    }
  }
}
