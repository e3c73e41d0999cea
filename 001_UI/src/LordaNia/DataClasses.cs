/*
 * Plain records for a player, their characters, decks, costumes, items and events, each kept as
 * public snake_case fields. Every class follows one pattern: a parameterless constructor that sets
 * numbers to 0, strings to string.Empty and arrays to zero-length arrays, a constructor that takes
 * every field in declaration order, and a copy constructor. Most classes add PascalCase properties
 * that expose unsigned, byte or ulong fields as int, or int fields as the enums DISP_FLAG,
 * POSITION_TYPE, ITEM_TYPE and WEEK_TYPE, with plain casts both ways. The ToString of every class
 * renders the object through CJSONDataManager.ToJson, Unescape and ToShiftJis.
 */
using LordaNia;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// Holds the player's profile counters and strings. Strings are assigned by reference in both
    /// the full and the copy constructor. Because .NET strings are immutable, a copy keeps its text
    /// even if the source's fields are later reassigned.
    /// </summary>
    public sealed class PlayerData
    {
        public uint user_id;
        public string user_name;
        public byte auth_flag;
        public uint level;
        public uint exp;
        public uint energy;
        /// <summary>
        /// Stored as uint, but RecoveryTimeUt returns it as int. A value above int.MaxValue
        /// (2147483647) therefore reads back negative: 2147483648 reads as -2147483648.
        /// </summary>
        public uint recovery_time_ut;
        public uint arcade_energy;
        public uint arcade_recovery_time_ut;
        public uint free_money;
        public uint friend_point;
        public uint costume_max;
        public uint item_max;
        public uint picture_max;
        /// <summary>
        /// Exposed as RandomIdx with the same unchecked uint-to-int cast as the other counters;
        /// nothing in this class draws or checks a random value.
        /// </summary>
        public uint random_idx;
        public uint address_id;
        /// <summary>
        /// The only ulong in this class. TutorialId keeps just its low 32 bits as int, so
        /// 0x1_0000_0005 reads back as 5. Setting -1 stores 18446744073709551615, because the int
        /// is sign-extended to ulong.
        /// </summary>
        public ulong tutorial_id;
        public uint work_grade;
        public string user_comment;
        public string search_id;
        public string last_updated;
        public uint pay_money;

        /// <summary>
        /// Produces a record with every counter at 0 and every string empty rather than null.
        /// String members can then be read without a null check, unless a caller later assigns null
        /// through the full constructor or a field.
        /// </summary>
        public PlayerData()
        {
            user_id = 0;
            user_name = string.Empty;
            auth_flag = 0;
            level = 0;
            exp = 0;
            energy = 0;
            recovery_time_ut = 0;
            arcade_energy = 0;
            arcade_recovery_time_ut = 0;
            free_money = 0;
            friend_point = 0;
            costume_max = 0;
            item_max = 0;
            picture_max = 0;
            random_idx = 0;
            address_id = 0;
            tutorial_id = 0;
            work_grade = 0;
            user_comment = string.Empty;
            search_id = string.Empty;
            last_updated = string.Empty;
            pay_money = 0;
        }
        /// <summary>
        /// Assigns each argument straight to the field of the same name, with no range or null
        /// checks. Many parameters are adjacent uints, so two swapped arguments at a call site
        /// still compile and silently land in the wrong fields.
        /// </summary>
        public PlayerData(uint user_id, string user_name, byte auth_flag, uint level, uint exp, uint energy, uint recovery_time_ut, uint arcade_energy, uint arcade_recovery_time_ut, uint free_money, uint friend_point, uint costume_max, uint item_max, uint picture_max, uint random_idx, uint address_id, ulong tutorial_id, uint work_grade, string user_comment, string search_id, string last_updated, uint pay_money)
        {
            this.user_id = user_id;
            this.user_name = user_name;
            this.auth_flag = auth_flag;
            this.level = level;
            this.exp = exp;
            this.energy = energy;
            this.recovery_time_ut = recovery_time_ut;
            this.arcade_energy = arcade_energy;
            this.arcade_recovery_time_ut = arcade_recovery_time_ut;
            this.free_money = free_money;
            this.friend_point = friend_point;
            this.costume_max = costume_max;
            this.item_max = item_max;
            this.picture_max = picture_max;
            this.random_idx = random_idx;
            this.address_id = address_id;
            this.tutorial_id = tutorial_id;
            this.work_grade = work_grade;
            this.user_comment = user_comment;
            this.search_id = search_id;
            this.last_updated = last_updated;
            this.pay_money = pay_money;
        }

        /// <summary>
        /// Copies field by field. n must not be null, or the first read throws
        /// NullReferenceException. Every field is a value type or a string, so the copy shares no
        /// mutable state with n.
        /// </summary>
        public PlayerData(PlayerData n)
        {
            user_id = n.user_id;
            user_name = n.user_name;
            auth_flag = n.auth_flag;
            level = n.level;
            exp = n.exp;
            energy = n.energy;
            recovery_time_ut = n.recovery_time_ut;
            arcade_energy = n.arcade_energy;
            arcade_recovery_time_ut = n.arcade_recovery_time_ut;
            free_money = n.free_money;
            friend_point = n.friend_point;
            costume_max = n.costume_max;
            item_max = n.item_max;
            picture_max = n.picture_max;
            random_idx = n.random_idx;
            address_id = n.address_id;
            tutorial_id = n.tutorial_id;
            work_grade = n.work_grade;
            user_comment = n.user_comment;
            search_id = n.search_id;
            last_updated = n.last_updated;
            pay_money = n.pay_money;
        }

        /// <summary>
        /// Each property below casts between its stored field and int without checks, in C#'s
        /// default unchecked context. Reading a stored 4294967295 gives -1, and writing -1 stores
        /// 4294967295. Round-tripping through a property therefore preserves the bits but not the
        /// sign.
        /// </summary>
        public int UserId { get { return (int)user_id; } set { user_id = (uint)value; } }
        /// <summary>
        /// auth_flag is a byte. The getter widens it to an int between 0 and 255, while the setter
        /// keeps only the low 8 bits, so assigning 300 stores 44.
        /// </summary>
        public int AuthFlag { get { return auth_flag; } set { auth_flag = (byte)value; } }
        public int Level { get { return (int)level; } set { level = (uint)value; } }
        public int Exp { get { return (int)exp; } set { exp = (uint)value; } }
        public int Energy { get { return (int)energy; } set { energy = (uint)value; } }
        public int RecoveryTimeUt { get { return (int)recovery_time_ut; } set { recovery_time_ut = (uint)value; } }
        public int ArcadeEnergy { get { return (int)arcade_energy; } set { arcade_energy = (uint)value; } }
        public int ArcadeRecoveryTimeUt { get { return (int)arcade_recovery_time_ut; } set { arcade_recovery_time_ut = (uint)value; } }
        public int FreeMoney { get { return (int)free_money; } set { free_money = (uint)value; } }
        public int FriendPoint { get { return (int)friend_point; } set { friend_point = (uint)value; } }
        public int CostumeMax { get { return (int)costume_max; } set { costume_max = (uint)value; } }
        public int ItemMax { get { return (int)item_max; } set { item_max = (uint)value; } }
        public int PictureMax { get { return (int)picture_max; } set { picture_max = (uint)value; } }
        public int RandomIdx { get { return (int)random_idx; } set { random_idx = (uint)value; } }
        public int AddressId { get { return (int)address_id; } set { address_id = (uint)value; } }
        public int TutorialId { get { return (int)tutorial_id; } set { tutorial_id = (ulong)value; } }
        public int WorkGrade { get { return (int)work_grade; } set { work_grade = (uint)value; } }
        public int PayMoney { get { return (int)pay_money; } set { pay_money = (uint)value; } }

        /// <summary>
        /// Builds a new string on each call. It passes this instance to CJSONDataManager.ToJson
        /// with the argument 4, then chains Unescape and ToShiftJis on the result. The same
        /// expression is repeated in every class of this file.
        /// </summary>
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Has the same names and types as seven of PlayerData's fields: user_id, user_name, level,
    /// address_id, user_comment, search_id and last_updated. No conversion between the two classes
    /// exists here, so filling one from the other means copying each field by hand.
    /// </summary>
    public sealed class PlayerSummaryData
    {
        public uint user_id;
        public string user_name;
        public uint level;
        public uint address_id;
        public string user_comment;
        public string search_id;
        public string last_updated;

        public PlayerSummaryData()
        {
            user_id = 0;
            user_name = string.Empty;
            level = 0;
            address_id = 0;
            user_comment = string.Empty;
            search_id = string.Empty;
            last_updated = string.Empty;
        }
        /// <summary>
        /// Like PlayerData's full constructor, this stores each argument unchecked. A null string
        /// passed here stays null, unlike the parameterless constructor's empty strings.
        /// </summary>
        public PlayerSummaryData(uint user_id, string user_name, uint level, uint address_id, string user_comment, string search_id, string last_updated)
        {
            this.user_id = user_id;
            this.user_name = user_name;
            this.level = level;
            this.address_id = address_id;
            this.user_comment = user_comment;
            this.search_id = search_id;
            this.last_updated = last_updated;
        }

        /// <summary>
        /// Throws NullReferenceException when n is null. Otherwise it copies the values and shares
        /// only immutable strings.
        /// </summary>
        public PlayerSummaryData(PlayerSummaryData n)
        {
            user_id = n.user_id;
            user_name = n.user_name;
            level = n.level;
            address_id = n.address_id;
            user_comment = n.user_comment;
            search_id = n.search_id;
            last_updated = n.last_updated;
        }

        /// <summary>
        /// UserId, Level and AddressId use the same unchecked uint-to-int casts as PlayerData.
        /// user_name, user_comment, search_id and last_updated have no wrapper property and are
        /// read through the fields.
        /// </summary>
        public int UserId { get { return (int)user_id; } set { user_id = (uint)value; } }
        public int Level { get { return (int)level; } set { level = (uint)value; } }
        public int AddressId { get { return (int)address_id; } set { address_id = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Pairs a user_id with a ticket count. Both int properties wrap their uint fields with
    /// unchecked casts, so a ticket value set to -1 is stored as 4294967295.
    /// </summary>
    public sealed class PlayerTicketData
    {
        public uint user_id;
        public uint ticket;

        public PlayerTicketData()
        {
            user_id = 0;
            ticket = 0;
        }
        public PlayerTicketData(uint user_id, uint ticket)
        {
            this.user_id = user_id;
            this.ticket = ticket;
        }

        public PlayerTicketData(PlayerTicketData n)
        {
            user_id = n.user_id;
            ticket = n.ticket;
        }

        public int UserId { get { return (int)user_id; } set { user_id = (uint)value; } }
        public int Ticket { get { return (int)ticket; } set { ticket = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Has the same single free_money field as ArcadePlayerParamData below. The two are separate
    /// sealed types with no conversion between them, so one cannot be passed where the other is
    /// expected.
    /// </summary>
    public sealed class PlayerParamData
    {
        public uint free_money;

        public PlayerParamData()
        {
            free_money = 0;
        }
        public PlayerParamData(uint free_money)
        {
            this.free_money = free_money;
        }

        public PlayerParamData(PlayerParamData n)
        {
            free_money = n.free_money;
        }

        public int FreeMoney { get { return (int)free_money; } set { free_money = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Mirrors PlayerParamData field for field. FreeMoney here also reads a stored value above
    /// 2147483647 as a negative int.
    /// </summary>
    public sealed class ArcadePlayerParamData
    {
        public uint free_money;

        public ArcadePlayerParamData()
        {
            free_money = 0;
        }
        public ArcadePlayerParamData(uint free_money)
        {
            this.free_money = free_money;
        }

        public ArcadePlayerParamData(ArcadePlayerParamData n)
        {
            free_money = n.free_money;
        }

        public int FreeMoney { get { return (int)free_money; } set { free_money = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Unlike most classes here, expressive, confidence, confidence_level and open_story_id are
    /// signed int fields. They can hold negative values and have no wrapper properties. Only
    /// char_id is unsigned and wrapped, by CharId.
    /// </summary>
    public sealed class CharacterData
    {
        public uint char_id;
        public int expressive;
        public int confidence;
        public int confidence_level;
        public int open_story_id;

        public CharacterData()
        {
            char_id = 0;
            expressive = 0;
            confidence = 0;
            confidence_level = 0;
            open_story_id = 0;
        }
        /// <summary>
        /// No relation between confidence and confidence_level is enforced. Each argument is stored
        /// exactly as passed.
        /// </summary>
        public CharacterData(uint char_id, int expressive, int confidence, int confidence_level, int open_story_id)
        {
            this.char_id = char_id;
            this.expressive = expressive;
            this.confidence = confidence;
            this.confidence_level = confidence_level;
            this.open_story_id = open_story_id;
        }

        public CharacterData(CharacterData n)
        {
            char_id = n.char_id;
            expressive = n.expressive;
            confidence = n.confidence;
            confidence_level = n.confidence_level;
            open_story_id = n.open_story_id;
        }

        public int CharId { get { return (int)char_id; } set { char_id = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Describes one group keyed by deck_id. fan_count and fan_max are independent fields: nothing
    /// here keeps fan_count at or below fan_max or rank within any range.
    /// </summary>
    public sealed class GroupData
    {
        public uint deck_id;
        public string group_name;
        public uint center_char_id;
        public uint accent_costume_id;
        /// <summary>
        /// cohesion and total_appeal are plain stored numbers; this class derives neither from
        /// other fields, so they change only when assigned.
        /// </summary>
        public uint cohesion;
        public uint total_appeal;
        public uint rank;
        public uint fan_count;
        public uint fan_max;
        public uint day;

        public GroupData()
        {
            deck_id = 0;
            group_name = string.Empty;
            center_char_id = 0;
            accent_costume_id = 0;
            cohesion = 0;
            total_appeal = 0;
            rank = 0;
            fan_count = 0;
            fan_max = 0;
            day = 0;
        }
        public GroupData(uint deck_id, string group_name, uint center_char_id, uint accent_costume_id, uint cohesion, uint total_appeal, uint rank, uint fan_count, uint fan_max, uint day)
        {
            this.deck_id = deck_id;
            this.group_name = group_name;
            this.center_char_id = center_char_id;
            this.accent_costume_id = accent_costume_id;
            this.cohesion = cohesion;
            this.total_appeal = total_appeal;
            this.rank = rank;
            this.fan_count = fan_count;
            this.fan_max = fan_max;
            this.day = day;
        }

        /// <summary>
        /// Copies all ten fields from n. group_name is shared by reference, which is harmless since
        /// strings are immutable. A null n throws NullReferenceException.
        /// </summary>
        public GroupData(GroupData n)
        {
            deck_id = n.deck_id;
            group_name = n.group_name;
            center_char_id = n.center_char_id;
            accent_costume_id = n.accent_costume_id;
            cohesion = n.cohesion;
            total_appeal = n.total_appeal;
            rank = n.rank;
            fan_count = n.fan_count;
            fan_max = n.fan_max;
            day = n.day;
        }

        /// <summary>
        /// These nine properties are unchecked uint-to-int wrappers. For example, FanCount set to
        /// -5 stores 4294967291, and reading it back gives -5 again.
        /// </summary>
        public int DeckId { get { return (int)deck_id; } set { deck_id = (uint)value; } }
        public int CenterCharId { get { return (int)center_char_id; } set { center_char_id = (uint)value; } }
        public int AccentCostumeId { get { return (int)accent_costume_id; } set { accent_costume_id = (uint)value; } }
        public int Cohesion { get { return (int)cohesion; } set { cohesion = (uint)value; } }
        public int TotalAppeal { get { return (int)total_appeal; } set { total_appeal = (uint)value; } }
        public int Rank { get { return (int)rank; } set { rank = (uint)value; } }
        public int FanCount { get { return (int)fan_count; } set { fan_count = (uint)value; } }
        public int FanMax { get { return (int)fan_max; } set { fan_max = (uint)value; } }
        public int Day { get { return (int)day; } set { day = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Describes one owned costume. costume_uniq_id identifies this instance, while costume_id is a
    /// separate value that several instances may share. The DeckCostumeData and DeckCharData lists
    /// named costume_uniq_id_list hold values of the same uint type.
    /// </summary>
    public sealed class CostumeData
    {
        public uint costume_uniq_id;
        public uint costume_id;
        public uint level;
        public uint exp;
        /// <summary>
        /// A byte exposed as int through IsFavorite. Any value from 0 to 255 can be stored, and the
        /// setter truncates larger ints to their low 8 bits.
        /// </summary>
        public byte is_favorite;
        /// <summary>
        /// A signed int exposed as DISP_FLAG through DispFlag. The conversion is a plain cast in
        /// both directions.
        /// </summary>
        public int disp_flag;
        public uint burst_skill_level;

        public CostumeData()
        {
            costume_uniq_id = 0;
            costume_id = 0;
            level = 0;
            exp = 0;
            is_favorite = 0;
            disp_flag = 0;
            burst_skill_level = 0;
        }
        public CostumeData(uint costume_uniq_id, uint costume_id, uint level, uint exp, byte is_favorite, int disp_flag, uint burst_skill_level)
        {
            this.costume_uniq_id = costume_uniq_id;
            this.costume_id = costume_id;
            this.level = level;
            this.exp = exp;
            this.is_favorite = is_favorite;
            this.disp_flag = disp_flag;
            this.burst_skill_level = burst_skill_level;
        }

        public CostumeData(CostumeData n)
        {
            costume_uniq_id = n.costume_uniq_id;
            costume_id = n.costume_id;
            level = n.level;
            exp = n.exp;
            is_favorite = n.is_favorite;
            disp_flag = n.disp_flag;
            burst_skill_level = n.burst_skill_level;
        }

        public int CostumeUniqId { get { return (int)costume_uniq_id; } set { costume_uniq_id = (uint)value; } }
        public int CostumeId { get { return (int)costume_id; } set { costume_id = (uint)value; } }
        public int Level { get { return (int)level; } set { level = (uint)value; } }
        public int Exp { get { return (int)exp; } set { exp = (uint)value; } }
        public int IsFavorite { get { return is_favorite; } set { is_favorite = (byte)value; } }
        /// <summary>
        /// Casting an int to an enum never fails in C#. A disp_flag that matches none of
        /// DISP_FLAG's named members still comes back as an unnamed DISP_FLAG value instead of
        /// throwing.
        /// </summary>
        public DISP_FLAG DispFlag { get { return (DISP_FLAG)disp_flag; } set { disp_flag = (int)value; } }
        public int BurstSkillLevel { get { return (int)burst_skill_level; } set { burst_skill_level = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Carries only deck_id and accent_costume_id, the same two leading fields, with the same
    /// types, as DeckData.
    /// </summary>
    public sealed class DeckAccentData
    {
        public uint deck_id;
        public uint accent_costume_id;

        public DeckAccentData()
        {
            deck_id = 0;
            accent_costume_id = 0;
        }
        public DeckAccentData(uint deck_id, uint accent_costume_id)
        {
            this.deck_id = deck_id;
            this.accent_costume_id = accent_costume_id;
        }

        public DeckAccentData(DeckAccentData n)
        {
            deck_id = n.deck_id;
            accent_costume_id = n.accent_costume_id;
        }

        public int DeckId { get { return (int)deck_id; } set { deck_id = (uint)value; } }
        public int AccentCostumeId { get { return (int)accent_costume_id; } set { accent_costume_id = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Links one character to a deck at a position. position_type is stored as int so it can be
    /// serialized as a number, and it is exposed as POSITION_TYPE.
    /// </summary>
    public sealed class DeckUnitData
    {
        public uint deck_id;
        public uint char_id;
        public int position_type;

        public DeckUnitData()
        {
            deck_id = 0;
            char_id = 0;
            position_type = 0;
        }
        public DeckUnitData(uint deck_id, uint char_id, int position_type)
        {
            this.deck_id = deck_id;
            this.char_id = char_id;
            this.position_type = position_type;
        }

        public DeckUnitData(DeckUnitData n)
        {
            deck_id = n.deck_id;
            char_id = n.char_id;
            position_type = n.position_type;
        }

        public int DeckId { get { return (int)deck_id; } set { deck_id = (uint)value; } }
        public int CharId { get { return (int)char_id; } set { char_id = (uint)value; } }
        /// <summary>
        /// Like DispFlag, this casts without validation, so any int stored in position_type reads
        /// back as a POSITION_TYPE value, named or not.
        /// </summary>
        public POSITION_TYPE PositionType { get { return (POSITION_TYPE)position_type; } set { position_type = (int)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Lists the costume instances attached to one character within one deck, using their
    /// costume_uniq_id values.
    /// </summary>
    public sealed class DeckCostumeData
    {
        public uint deck_id;
        public uint char_id;
        public uint[] costume_uniq_id_list;

        public DeckCostumeData()
        {
            deck_id = 0;
            char_id = 0;
            // Starts with a zero-length array rather than null. The copy constructor depends on
            // this when it reads Length.
            costume_uniq_id_list = new uint[0];
        }
        /// <summary>
        /// Stores the caller's array itself, not a copy, so later writes to that array show up in
        /// this object. A null array is accepted here, but it makes the copy constructor throw.
        /// </summary>
        public DeckCostumeData(uint deck_id, uint char_id, uint[] costume_uniq_id_list)
        {
            this.deck_id = deck_id;
            this.char_id = char_id;
            this.costume_uniq_id_list = costume_uniq_id_list;
        }

        /// <summary>
        /// Allocates a new array of the same length and copies each element, so the copy and n can
        /// be changed independently. An empty list gives an empty array. Throws
        /// NullReferenceException if n or its list is null.
        /// </summary>
        public DeckCostumeData(DeckCostumeData n)
        {
            deck_id = n.deck_id;
            char_id = n.char_id;
            // For a list {7, 9}, this allocates a new uint[2], and the loop then copies 7 and then
            // 9 into it.
            costume_uniq_id_list = new uint[n.costume_uniq_id_list.Length];
            for(int i = 0; i < costume_uniq_id_list.Length; ++i)
                costume_uniq_id_list[i] = n.costume_uniq_id_list[i];
        }

        public int DeckId { get { return (int)deck_id; } set { deck_id = (uint)value; } }
        public int CharId { get { return (int)char_id; } set { char_id = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Handles its costume list the same way as DeckCostumeData, but is keyed by position_type and
    /// char_id instead of deck_id. DeckData holds an array of these.
    /// </summary>
    public sealed class DeckCharData
    {
        public int position_type;
        public uint char_id;
        public uint[] costume_uniq_id_list;

        public DeckCharData()
        {
            position_type = 0;
            char_id = 0;
            // Zero-length by default, so both the copy constructor and DeckData's deep copy can
            // read Length on a freshly built instance.
            costume_uniq_id_list = new uint[0];
        }
        /// <summary>
        /// Shares the passed array, as DeckCostumeData does. Code that reuses one array for several
        /// characters makes them all see the same costume list.
        /// </summary>
        public DeckCharData(int position_type, uint char_id, uint[] costume_uniq_id_list)
        {
            this.position_type = position_type;
            this.char_id = char_id;
            this.costume_uniq_id_list = costume_uniq_id_list;
        }

        /// <summary>
        /// Copies the costume list into a new array, which is what makes DeckData's copy
        /// constructor a full deep copy.
        /// </summary>
        public DeckCharData(DeckCharData n)
        {
            position_type = n.position_type;
            char_id = n.char_id;
            costume_uniq_id_list = new uint[n.costume_uniq_id_list.Length];
            for(int i = 0; i < costume_uniq_id_list.Length; ++i)
                costume_uniq_id_list[i] = n.costume_uniq_id_list[i];
        }

        public POSITION_TYPE PositionType { get { return (POSITION_TYPE)position_type; } set { position_type = (int)value; } }
        public int CharId { get { return (int)char_id; } set { char_id = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Combines one deck's identifier and accent costume with its characters. Each character
    /// carries its own position and costume list.
    /// </summary>
    public sealed class DeckData
    {
        public uint deck_id;
        public uint accent_costume_id;
        public DeckCharData[] deck_char_list;

        public DeckData()
        {
            deck_id = 0;
            accent_costume_id = 0;
            // An empty character array, so a default DeckData can be copied or iterated without a
            // null check.
            deck_char_list = new DeckCharData[0];
        }
        /// <summary>
        /// Keeps the caller's array and the DeckCharData objects inside it by reference. Changing
        /// one of those objects later also changes this deck.
        /// </summary>
        public DeckData(uint deck_id, uint accent_costume_id, DeckCharData[] deck_char_list)
        {
            this.deck_id = deck_id;
            this.accent_costume_id = accent_costume_id;
            this.deck_char_list = deck_char_list;
        }

        /// <summary>
        /// Makes a deep copy: a new outer array, plus a new DeckCharData for each entry through
        /// that class's copy constructor, which in turn copies each costume list. A deck with 3
        /// characters of 2 costumes each ends up with 1 outer array, 3 new DeckCharData objects and
        /// 3 new uint[2] arrays. A null entry in n.deck_char_list throws NullReferenceException
        /// inside that constructor.
        /// </summary>
        public DeckData(DeckData n)
        {
            deck_id = n.deck_id;
            accent_costume_id = n.accent_costume_id;
            deck_char_list = new DeckCharData[n.deck_char_list.Length];
            for(int i = 0; i < deck_char_list.Length; ++i)
                deck_char_list[i] = new DeckCharData(n.deck_char_list[i]);
        }

        public int DeckId { get { return (int)deck_id; } set { deck_id = (uint)value; } }
        public int AccentCostumeId { get { return (int)accent_costume_id; } set { accent_costume_id = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }

    /// <summary>
    /// Pairs a char_id with a comment string, a voice_name string and a lot number. Only char_id
    /// and lot have int wrapper properties.
    /// </summary>
    public sealed class CharCommentData
    {
        public uint char_id;
        public string comment;
        public string voice_name;
        public uint lot;

        public CharCommentData()
        {
            char_id = 0;
            comment = string.Empty;
            voice_name = string.Empty;
            lot = 0;
        }

        /// <summary>
        /// Stores both strings as passed, including null. Only the parameterless constructor
        /// guarantees empty strings.
        /// </summary>
        public CharCommentData(uint char_id, string comment, string voice_name, uint lot)
        {
            this.char_id = char_id;
            this.comment = comment;
            this.voice_name = voice_name;
            this.lot = lot;
        }

        public CharCommentData(CharCommentData n)
        {
            char_id = n.char_id;
            comment = n.comment;
            voice_name = n.voice_name;
            lot = n.lot;
        }

        public int CharId { get { return (int)char_id; } set { char_id = (uint)value; } }
        public int Lot { get { return (int)lot; } set { lot = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Holds only the costume_id and disp_flag fields that CostumeData also has, without its
    /// costume_uniq_id, level or exp.
    /// </summary>
    public sealed class CostumeRecordData
    {
        public uint costume_id;
        public int disp_flag;

        public CostumeRecordData()
        {
            costume_id = 0;
            disp_flag = 0;
        }
        public CostumeRecordData(uint costume_id, int disp_flag)
        {
            this.costume_id = costume_id;
            this.disp_flag = disp_flag;
        }

        public CostumeRecordData(CostumeRecordData n)
        {
            costume_id = n.costume_id;
            disp_flag = n.disp_flag;
        }

        public int CostumeId { get { return (int)costume_id; } set { costume_id = (uint)value; } }
        /// <summary>
        /// Uses the same unvalidated int-to-DISP_FLAG cast as CostumeData.DispFlag.
        /// </summary>
        public DISP_FLAG DispFlag { get { return (DISP_FLAG)disp_flag; } set { disp_flag = (int)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Describes one stored item, with a ulong unique id, a kind held as int and exposed as
    /// ITEM_TYPE, a count, a display flag and an insertion value.
    /// </summary>
    public sealed class ItemData
    {
        /// <summary>
        /// The widest identifier in this file. ItemUniqId exposes only its low 32 bits, so two ids
        /// that differ only above bit 31 read back as the same int.
        /// </summary>
        public ulong item_uniq_id;
        public int item_type;
        public uint item_id;
        public uint item_count;
        public int disp_flag;
        public uint inserted_ut;

        public ItemData()
        {
            item_uniq_id = 0;
            item_type = 0;
            item_id = 0;
            item_count = 0;
            disp_flag = 0;
            inserted_ut = 0;
        }
        /// <summary>
        /// Stores all six arguments unchecked. item_type is taken as a raw int here, while the
        /// overload below takes ITEM_TYPE and casts it.
        /// </summary>
        public ItemData(ulong item_uniq_id, int item_type, uint item_id, uint item_count, int disp_flag, uint inserted_ut)
        {
            this.item_uniq_id = item_uniq_id;
            this.item_type = item_type;
            this.item_id = item_id;
            this.item_count = item_count;
            this.disp_flag = disp_flag;
            this.inserted_ut = inserted_ut;
        }
        /// <summary>
        /// An item not yet stored (no insert time), with its kind given as ITEM_TYPE.
        /// </summary>
        public ItemData(ulong item_uniq_id, ITEM_TYPE item_type, uint item_id, uint item_count, int disp_flag)
            : this(item_uniq_id, (int)item_type, item_id, item_count, disp_flag, 0)
        {
        }

        /// <summary>
        /// Copies all six fields, including inserted_ut. A copy therefore keeps the source's
        /// insertion value rather than resetting it to 0.
        /// </summary>
        public ItemData(ItemData n)
        {
            item_uniq_id = n.item_uniq_id;
            item_type = n.item_type;
            item_id = n.item_id;
            item_count = n.item_count;
            disp_flag = n.disp_flag;
            inserted_ut = n.inserted_ut;
        }

        /// <summary>
        /// The getter truncates the ulong, so 0x1_0000_0001 reads as 1. The setter sign-extends, so
        /// -1 stores 18446744073709551615.
        /// </summary>
        public int ItemUniqId { get { return (int)item_uniq_id; } set { item_uniq_id = (ulong)value; } }
        public ITEM_TYPE ItemType { get { return (ITEM_TYPE)item_type; } set { item_type = (int)value; } }
        public int ItemId { get { return (int)item_id; } set { item_id = (uint)value; } }
        public int ItemCount { get { return (int)item_count; } set { item_count = (uint)value; } }
        public DISP_FLAG DispFlag { get { return (DISP_FLAG)disp_flag; } set { disp_flag = (int)value; } }
        /// <summary>
        /// An inserted_ut of 0, as set by the ITEM_TYPE overload, reads back as 0. Values above
        /// 2147483647 read back negative.
        /// </summary>
        public int InsertedUt { get { return (int)inserted_ut; } set { inserted_ut = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Records one received item: its kind, id, count and an is_new byte. It has no unique id or
    /// insertion value, unlike ItemData.
    /// </summary>
    public sealed class GetItemData
    {
        public int item_type;
        public uint item_id;
        public uint item_count;
        /// <summary>
        /// A byte exposed as int through IsNew. Setting 256 stores 0, because only the low 8 bits
        /// are kept.
        /// </summary>
        public byte is_new;

        public GetItemData()
        {
            item_type = 0;
            item_id = 0;
            item_count = 0;
            is_new = 0;
        }
        public GetItemData(int item_type, uint item_id, uint item_count, byte is_new)
        {
            this.item_type = item_type;
            this.item_id = item_id;
            this.item_count = item_count;
            this.is_new = is_new;
        }

        public GetItemData(GetItemData n)
        {
            item_type = n.item_type;
            item_id = n.item_id;
            item_count = n.item_count;
            is_new = n.is_new;
        }

        public ITEM_TYPE ItemType { get { return (ITEM_TYPE)item_type; } set { item_type = (int)value; } }
        public int ItemId { get { return (int)item_id; } set { item_id = (uint)value; } }
        public int ItemCount { get { return (int)item_count; } set { item_count = (uint)value; } }
        public int IsNew { get { return is_new; } set { is_new = (byte)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Has GetItemData's fields without is_new. ItemType uses the same unvalidated int-to-ITEM_TYPE
    /// cast.
    /// </summary>
    public sealed class UseItemData
    {
        public int item_type;
        public uint item_id;
        public uint item_count;

        public UseItemData()
        {
            item_type = 0;
            item_id = 0;
            item_count = 0;
        }
        public UseItemData(int item_type, uint item_id, uint item_count)
        {
            this.item_type = item_type;
            this.item_id = item_id;
            this.item_count = item_count;
        }

        public UseItemData(UseItemData n)
        {
            item_type = n.item_type;
            item_id = n.item_id;
            item_count = n.item_count;
        }

        public ITEM_TYPE ItemType { get { return (ITEM_TYPE)item_type; } set { item_type = (int)value; } }
        public int ItemId { get { return (int)item_id; } set { item_id = (uint)value; } }
        public int ItemCount { get { return (int)item_count; } set { item_count = (uint)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }

    /// <summary>
    /// Holds two banner strings and no numeric fields, so it has no wrapper properties. Its copy
    /// constructor shares the immutable strings.
    /// </summary>
    public sealed class EventLargeInfo
    {
        public string banner_id;
        public string banner_link;

        public EventLargeInfo()
        {
            banner_id = string.Empty;
            banner_link = string.Empty;
        }
        public EventLargeInfo(string banner_id, string banner_link)
        {
            this.banner_id = banner_id;
            this.banner_link = banner_link;
        }

        public EventLargeInfo(EventLargeInfo n)
        {
            banner_id = n.banner_id;
            banner_link = n.banner_link;
        }

        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
    /// <summary>
    /// Describes one event with its kind, id, week type, texts, three timing values and banner
    /// details. banner_id and banner_link repeat EventLargeInfo's two fields by name and type, but
    /// nothing here builds one from the other.
    /// </summary>
    public sealed class EventInfo
    {
        public byte event_type;
        public uint event_id;
        public int week_type;
        public string title;
        public string desc;
        /// <summary>
        /// No ordering between open_ut, change_ut and close_ut is checked here. Each holds whatever
        /// value was passed or assigned.
        /// </summary>
        public uint open_ut;
        public uint change_ut;
        public uint close_ut;
        public string banner_id;
        public string banner_link;
        public uint banner_sort;
        public byte is_ranking;

        public EventInfo()
        {
            event_type = 0;
            event_id = 0;
            week_type = 0;
            title = string.Empty;
            desc = string.Empty;
            open_ut = 0;
            change_ut = 0;
            close_ut = 0;
            banner_id = string.Empty;
            banner_link = string.Empty;
            banner_sort = 0;
            is_ranking = 0;
        }
        /// <summary>
        /// Takes all twelve fields in declaration order. event_type and is_ranking are bytes, so
        /// callers passing ints must cast them first.
        /// </summary>
        public EventInfo(byte event_type, uint event_id, int week_type, string title, string desc, uint open_ut, uint change_ut, uint close_ut, string banner_id, string banner_link, uint banner_sort, byte is_ranking)
        {
            this.event_type = event_type;
            this.event_id = event_id;
            this.week_type = week_type;
            this.title = title;
            this.desc = desc;
            this.open_ut = open_ut;
            this.change_ut = change_ut;
            this.close_ut = close_ut;
            this.banner_id = banner_id;
            this.banner_link = banner_link;
            this.banner_sort = banner_sort;
            this.is_ranking = is_ranking;
        }

        public EventInfo(EventInfo n)
        {
            event_type = n.event_type;
            event_id = n.event_id;
            week_type = n.week_type;
            title = n.title;
            desc = n.desc;
            open_ut = n.open_ut;
            change_ut = n.change_ut;
            close_ut = n.close_ut;
            banner_id = n.banner_id;
            banner_link = n.banner_link;
            banner_sort = n.banner_sort;
            is_ranking = n.is_ranking;
        }

        /// <summary>
        /// event_type is a byte, so the getter returns a value from 0 to 255, and the setter keeps
        /// the low 8 bits of any int.
        /// </summary>
        public int EventType { get { return event_type; } set { event_type = (byte)value; } }
        public int EventId { get { return (int)event_id; } set { event_id = (uint)value; } }
        /// <summary>
        /// week_type is stored as int and cast to WEEK_TYPE unchecked, so an unnamed number still
        /// reads back as a WEEK_TYPE value.
        /// </summary>
        public WEEK_TYPE WeekType { get { return (WEEK_TYPE)week_type; } set { week_type = (int)value; } }
        /// <summary>
        /// Like every uint wrapper here, a stored value above 2147483647 reads back negative, so
        /// 3000000000 reads as -1294967296. Comparisons on these ints then order such values before
        /// smaller ones.
        /// </summary>
        public int OpenUt { get { return (int)open_ut; } set { open_ut = (uint)value; } }
        public int ChangeUt { get { return (int)change_ut; } set { change_ut = (uint)value; } }
        public int CloseUt { get { return (int)close_ut; } set { close_ut = (uint)value; } }
        public int BannerSort { get { return (int)banner_sort; } set { banner_sort = (uint)value; } }
        /// <summary>
        /// is_ranking is a byte widened to int on read. Any nonzero byte, not just 1, is kept as
        /// stored.
        /// </summary>
        public int IsRanking { get { return is_ranking; } set { is_ranking = (byte)value; } }
        public override string ToString() { return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
}
