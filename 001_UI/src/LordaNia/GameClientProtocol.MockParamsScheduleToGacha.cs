/*
 * Declares plain data holders for a mock request/response layer, grouped into request classes
 * (CJsonMockRecvParam…), result classes (CJsonMockSendParam…R with a result code) and notification
 * classes (CJsonMockSendParamNotify…R carrying lists or single records). Each type stands alone:
 * no method calls another and no state is shared, so any class can be built and filled in any
 * order. Constructors set fields to 0, string.Empty, zero-length arrays or fresh objects, so a new
 * instance holds no null reference in the fields they set. Enum values such as RESULT_CODE,
 * LIVE_CLEAR_RANK and ITEM_USE_TYPE are kept in public int fields behind set/get pairs that cast
 * in each direction.
 */
using UnityEngine;

namespace LordaNia
{
public static partial class GameClientProtocol
{
    // Param系--------------------
    public partial class CJsonMockSendParamNotifyLessonParamRewardR
    {
        /// <summary>
        /// Creates a fresh LessonParamData so code reading lesson_param_data on a new instance gets
        /// an object, not null; each instance owns its own object rather than sharing one.
        /// </summary>
        public CJsonMockSendParamNotifyLessonParamRewardR()
        {
            this.lesson_param_data = new LessonParamData();
        }
    };
    /// <summary>
    /// Carries one PlayerParamData record, created in the constructor so a new instance never
    /// exposes a null player_param_data.
    /// </summary>
    public class CJsonMockSendParamNotifyPlayerParamRewardR
    {
        public CJsonMockSendParamNotifyPlayerParamRewardR()
        {
            this.player_param_data = new PlayerParamData();
        }
        public PlayerParamData player_param_data;
    };
    /// <summary>
    /// Carries a whole PlayerData record rather than a result code, and creates it up front so
    /// readers can inspect fields without a null check.
    /// </summary>
    public class CJsonMockSendParamNotifyErrorParamR
    {
        public CJsonMockSendParamNotifyErrorParamR()
        {
            this.player_data = new PlayerData();
        }
        public PlayerData player_data;
    };

    // Mock層 Send-Recvパラメタ Static定義-----------
    public class CJsonMockRecvParamActionEndStory
    {
        public CJsonMockRecvParamActionEndStory()
        {
            this.story_id = 0u;
        }
        public uint story_id;
    };
    /// <summary>
    /// Result holders like this one store the code as an int; setResult and getResult are the typed
    /// way in and out, but the public field lets code write any int directly.
    /// </summary>
    public class CJsonMockSendParamActionEndStoryR
    {
        public CJsonMockSendParamActionEndStoryR()
        {
            this.result = 0;
        }
        /// <summary>
        /// Stores the enum's numeric value, so setResult(x) followed by getResult() gives back x
        /// for any member whose value fits in an int.
        /// </summary>
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        /// <summary>
        /// The cast does no range check: if result holds an int that matches no RESULT_CODE member,
        /// the returned value is an undefined enum value rather than an error, so callers comparing
        /// against known members should expect that case.
        /// </summary>
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Has no fields; an instance only marks which request is being made, and the empty constructor
    /// exists just to allow plain construction.
    /// </summary>
    public class CJsonMockRecvParamGetLiveList
    {
        public CJsonMockRecvParamGetLiveList()
        {
        }
    };
    public class CJsonMockSendParamGetLiveListR
    {
        public CJsonMockSendParamGetLiveListR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Request to begin a live; all three ids start at 0 and use_item_list starts empty, so an
    /// unfilled request sends no items rather than a null list.
    /// </summary>
    public class CJsonMockRecvParamActionBeginLive
    {
        public CJsonMockRecvParamActionBeginLive()
        {
            this.music_uniq_id = 0u;
            this.support_user_id = 0u;
            this.deck_id = 0u;
            // A zero-length array lets callers loop or read Length at once; to add items the whole
            // array must be replaced, since arrays cannot grow.
            this.use_item_list = new UseItemData[0];
        }
        public uint music_uniq_id;
        public uint support_user_id;
        public uint deck_id;
        public UseItemData[] use_item_list;
    };
    public class CJsonMockSendParamActionBeginLiveR
    {
        public CJsonMockSendParamActionBeginLiveR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Request sent when a live ends; every numeric field starts at 0 and every list starts empty,
    /// so a caller need only fill what the live actually produced.
    /// </summary>
    public class CJsonMockRecvParamActionEndLive
    {
        public CJsonMockRecvParamActionEndLive()
        {
            this.combo = 0u;
            this.score = 0u;
            // score_list, skill_list and use_item_list are separate arrays with no link between
            // their lengths; nothing here requires them to match combo or score.
            this.score_list = new ScoreData[0];
            this.skill_list = new SkillData[0];
            this.use_item_list = new UseItemData[0];
            // is_special is a byte, not a bool, so it can hold 0 to 255; it starts at 0.
            this.is_special = 0;
            this.after_rand_idx = 0u;
            this.live_clear_rank = 0;
        }
        /// <summary>
        /// Stores the clear rank as its int value, the same way the result classes store
        /// RESULT_CODE.
        /// </summary>
        public void setLiveClearRank(LIVE_CLEAR_RANK _live_clear_rank)
        {
            this.live_clear_rank = (int)_live_clear_rank;
        }
        /// <summary>
        /// Casts back without checking, so an int written straight into live_clear_rank that
        /// matches no member comes back as an undefined LIVE_CLEAR_RANK.
        /// </summary>
        public LIVE_CLEAR_RANK getLiveClearRank()
        {
            return (LIVE_CLEAR_RANK)this.live_clear_rank;
        }
        public uint combo;
        public uint score;
        public ScoreData[] score_list;
        public SkillData[] skill_list;
        public UseItemData[] use_item_list;
        public byte is_special;
        public uint after_rand_idx;
        /// <summary>
        /// Defaults to 0, so until setLiveClearRank runs, getLiveClearRank returns whatever
        /// LIVE_CLEAR_RANK maps to 0.
        /// </summary>
        public int live_clear_rank;
    };
    public class CJsonMockSendParamActionEndLiveR
    {
        public CJsonMockSendParamActionEndLiveR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Unlike the begin/end live requests, carries a single UseItemData, created in the constructor
    /// so use_item is never null on a new instance.
    /// </summary>
    public class CJsonMockRecvParamActionContinueLive
    {
        public CJsonMockRecvParamActionContinueLive()
        {
            this.use_item = new UseItemData();
        }
        public UseItemData use_item;
    };
    public class CJsonMockSendParamActionContinueLiveR
    {
        public CJsonMockSendParamActionContinueLiveR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Notification holding the music list; the constructor makes it empty, not null, so a notice
    /// with no music can still be iterated.
    /// </summary>
    public class CJsonMockSendParamNotifyMusicListR
    {
        public CJsonMockSendParamNotifyMusicListR()
        {
            this.music_list = new MusicData[0];
        }
        public MusicData[] music_list;
    };
    /// <summary>
    /// Same shape as the general item list notice below, but a separate type, so the two cannot be
    /// passed in place of each other.
    /// </summary>
    public class CJsonMockSendParamNotifyLiveItemListR
    {
        public CJsonMockSendParamNotifyLiveItemListR()
        {
            this.item_list = new ItemData[0];
        }
        public ItemData[] item_list;
    };
    /// <summary>
    /// Work ids travel as a bare uint array with no wrapper type; the empty default means no ids
    /// are open.
    /// </summary>
    public class CJsonMockSendParamNotifyWorkOpenListR
    {
        public CJsonMockSendParamNotifyWorkOpenListR()
        {
            this.work_id_list = new uint[0];
        }
        public uint[] work_id_list;
    };
    /// <summary>
    /// Request to begin an arcade live; besides the ids and item list, it carries deck characters,
    /// camera sets and the energy state after starting.
    /// </summary>
    public class CJsonMockRecvParamActionBeginArcadeLive
    {
        public CJsonMockRecvParamActionBeginArcadeLive()
        {
            this.music_uniq_id = 0u;
            this.stage_uniq_id = 0u;
            this.deck_char_list = new DeckCharData[0];
            this.use_item_list = new UseItemData[0];
            this.camera_set_list = new CameraSet[0];
            // after_arcade_energy is a signed int, while
            // CJsonMockSendParamNotifyAfterArcadeEnergyR.arcade_energy is a uint, so moving a
            // value between them needs an explicit cast, and a negative int cast to uint wraps to
            // a large number.
            this.after_arcade_energy = 0;
            // arcade_energy_update_ut is a uint and starts at 0 like the other numeric fields.
            this.arcade_energy_update_ut = 0u;
        }
        public uint music_uniq_id;
        public uint stage_uniq_id;
        public DeckCharData[] deck_char_list;
        public UseItemData[] use_item_list;
        public CameraSet[] camera_set_list;
        public int after_arcade_energy;
        public uint arcade_energy_update_ut;
    };
    public class CJsonMockSendParamActionBeginArcadeLiveR
    {
        public CJsonMockSendParamActionBeginArcadeLiveR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Field-for-field the same layout as CJsonMockRecvParamActionEndLive, but a distinct class
    /// with no shared base, so converting between them means copying each field by hand.
    /// </summary>
    public class CJsonMockRecvParamActionEndArcadeLive
    {
        public CJsonMockRecvParamActionEndArcadeLive()
        {
            this.combo = 0u;
            this.score = 0u;
            this.score_list = new ScoreData[0];
            this.skill_list = new SkillData[0];
            this.use_item_list = new UseItemData[0];
            this.is_special = 0;
            this.after_rand_idx = 0u;
            this.live_clear_rank = 0;
        }
        /// <summary>
        /// Same int-backed storage for the clear rank as in the non-arcade end-live request.
        /// </summary>
        public void setLiveClearRank(LIVE_CLEAR_RANK _live_clear_rank)
        {
            this.live_clear_rank = (int)_live_clear_rank;
        }
        /// <summary>
        /// Same unchecked cast back to LIVE_CLEAR_RANK as in the non-arcade end-live request.
        /// </summary>
        public LIVE_CLEAR_RANK getLiveClearRank()
        {
            return (LIVE_CLEAR_RANK)this.live_clear_rank;
        }
        public uint combo;
        public uint score;
        public ScoreData[] score_list;
        public SkillData[] skill_list;
        public UseItemData[] use_item_list;
        public byte is_special;
        public uint after_rand_idx;
        public int live_clear_rank;
    };
    public class CJsonMockSendParamActionEndArcadeLiveR
    {
        public CJsonMockSendParamActionEndArcadeLiveR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Marker request for the stage list; it carries no fields.
    /// </summary>
    public class CJsonMockRecvParamGetStageList
    {
        public CJsonMockRecvParamGetStageList()
        {
        }
    };
    public class CJsonMockSendParamGetStageListR
    {
        public CJsonMockSendParamGetStageListR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Marker request for the arcade live list; it carries no fields.
    /// </summary>
    public class CJsonMockRecvParamGetArcadeLiveList
    {
        public CJsonMockRecvParamGetArcadeLiveList()
        {
        }
    };
    public class CJsonMockSendParamGetArcadeLiveListR
    {
        public CJsonMockSendParamGetArcadeLiveListR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Arcade reward notice; get_item_list uses GetItemData, the same element type as the pack-item
    /// notice further down.
    /// </summary>
    public class CJsonMockSendParamNotifyArcadeRewardR
    {
        public CJsonMockSendParamNotifyArcadeRewardR()
        {
            this.get_item_list = new GetItemData[0];
        }
        public GetItemData[] get_item_list;
    };
    /// <summary>
    /// Wraps one ArcadePlayerParamData, created up front so the field is not null on a new
    /// instance.
    /// </summary>
    public class CJsonMockSendParamNotifyArcadePlayerParamRewardR
    {
        public CJsonMockSendParamNotifyArcadePlayerParamRewardR()
        {
            this.arcade_player_param_data = new ArcadePlayerParamData();
        }
        public ArcadePlayerParamData arcade_player_param_data;
    };
    /// <summary>
    /// Stage list notice; empty by default so a notice with no stages can be looped over safely.
    /// </summary>
    public class CJsonMockSendParamNotifyStageListR
    {
        public CJsonMockSendParamNotifyStageListR()
        {
            this.stage_list = new StageData[0];
        }
        public StageData[] stage_list;
    };
    /// <summary>
    /// Marker request for the picture list; it carries no fields.
    /// </summary>
    public class CJsonMockRecvParamGetPictureList
    {
        public CJsonMockRecvParamGetPictureList()
        {
        }
    };
    public class CJsonMockSendParamGetPictureListR
    {
        public CJsonMockSendParamGetPictureListR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Marker request for the whole story log; the log itself arrives through the three story-log
    /// notices further on.
    /// </summary>
    public class CJsonMockRecvParamGetStoryLogAll
    {
        public CJsonMockRecvParamGetStoryLogAll()
        {
        }
    };
    public class CJsonMockSendParamGetStoryLogAllR
    {
        public CJsonMockSendParamGetStoryLogAllR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Request to check one story by id; story_id starts at 0, the same default as in the end-story
    /// request.
    /// </summary>
    public class CJsonMockRecvParamCheckStory
    {
        public CJsonMockRecvParamCheckStory()
        {
            this.story_id = 0u;
        }
        public uint story_id;
    };
    public class CJsonMockSendParamCheckStoryR
    {
        public CJsonMockSendParamCheckStoryR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Main story entries use StoryData, while the sp and event logs below use their own element
    /// types, so the three lists cannot be merged into one array without conversion.
    /// </summary>
    public class CJsonMockSendParamNotifyMainStoryLogR
    {
        public CJsonMockSendParamNotifyMainStoryLogR()
        {
            this.main_story_log_list = new StoryData[0];
        }
        public StoryData[] main_story_log_list;
    };
    /// <summary>
    /// Log of sp stories, held in its own SpStoryData array and empty by default.
    /// </summary>
    public class CJsonMockSendParamNotifySpStoryLogR
    {
        public CJsonMockSendParamNotifySpStoryLogR()
        {
            this.sp_story_log_list = new SpStoryData[0];
        }
        public SpStoryData[] sp_story_log_list;
    };
    /// <summary>
    /// Log of event stories, held in its own EventStoryData array and empty by default.
    /// </summary>
    public class CJsonMockSendParamNotifyEventStoryLogR
    {
        public CJsonMockSendParamNotifyEventStoryLogR()
        {
            this.event_story_log_list = new EventStoryData[0];
        }
        public EventStoryData[] event_story_log_list;
    };
    /// <summary>
    /// Marker request for the item list; it carries no fields.
    /// </summary>
    public class CJsonMockRecvParamGetItemList
    {
        public CJsonMockRecvParamGetItemList()
        {
        }
    };
    public class CJsonMockSendParamGetItemListR
    {
        public CJsonMockSendParamGetItemListR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Item ids here are ulong (64-bit), wider than the uint ids used elsewhere in this file, so
    /// storing one in a uint field would need a narrowing cast that can drop the high bits.
    /// </summary>
    public class CJsonMockRecvParamCheckItem
    {
        public CJsonMockRecvParamCheckItem()
        {
            this.item_uniq_id = 0uL;
        }
        public ulong item_uniq_id;
    };
    public class CJsonMockSendParamCheckItemR
    {
        public CJsonMockSendParamCheckItemR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Request to use an item; the constructor creates the UseItemData so use_item is never null on
    /// a new instance.
    /// </summary>
    public class CJsonMockRecvParamActionUseItem
    {
        public CJsonMockRecvParamActionUseItem()
        {
            this.use_item = new UseItemData();
        }
        public UseItemData use_item;
    };
    public class CJsonMockSendParamActionUseItemR
    {
        public CJsonMockSendParamActionUseItemR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Same as the plain use-item request plus an item_use_type, which is stored as an int behind
    /// setItemUseType and getItemUseType.
    /// </summary>
    public class CJsonMockRecvParamActionUseItemExtra
    {
        public CJsonMockRecvParamActionUseItemExtra()
        {
            this.use_item = new UseItemData();
            this.item_use_type = 0;
        }
        public void setItemUseType(ITEM_USE_TYPE _item_use_type)
        {
            this.item_use_type = (int)_item_use_type;
        }
        /// <summary>
        /// Casts without a range check, like the other enum getters; the default of 0 gives
        /// whatever ITEM_USE_TYPE maps to 0.
        /// </summary>
        public ITEM_USE_TYPE getItemUseType()
        {
            return (ITEM_USE_TYPE)this.item_use_type;
        }
        public UseItemData use_item;
        public int item_use_type;
    };
    public class CJsonMockSendParamActionUseItemExtraR
    {
        public CJsonMockSendParamActionUseItemExtraR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// The item being sold is described with UseItemData, the same type the use-item requests send.
    /// </summary>
    public class CJsonMockRecvParamActionSellItem
    {
        public CJsonMockRecvParamActionSellItem()
        {
            this.sell_item = new UseItemData();
        }
        public UseItemData sell_item;
    };
    public class CJsonMockSendParamActionSellItemR
    {
        public CJsonMockSendParamActionSellItemR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Marker request for the shop list; it carries no fields.
    /// </summary>
    public class CJsonMockRecvParamGetShopList
    {
        public CJsonMockRecvParamGetShopList()
        {
        }
    };
    public class CJsonMockSendParamGetShopListR
    {
        public CJsonMockSendParamGetShopListR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Purchase request that carries, beside lineup_id and buy_count, the money and item state
    /// after buying; both start as new objects so the request is never sent with null parts.
    /// </summary>
    public class CJsonMockRecvParamActionBuyGameShop
    {
        public CJsonMockRecvParamActionBuyGameShop()
        {
            this.lineup_id = 0u;
            // buy_count starts at 0; nothing here checks that it is positive before the request is
            // sent.
            this.buy_count = 0u;
            this.after_money = new MoneyData();
            this.after_item = new GetItemData();
        }
        public uint lineup_id;
        public uint buy_count;
        public MoneyData after_money;
        public GetItemData after_item;
    };
    public class CJsonMockSendParamActionBuyGameShopR
    {
        public CJsonMockSendParamActionBuyGameShopR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Marker request for the ticket shop list; it carries no fields.
    /// </summary>
    public class CJsonMockRecvParamGetTicketShopList
    {
        public CJsonMockRecvParamGetTicketShopList()
        {
        }
    };
    public class CJsonMockSendParamGetTicketShopListR
    {
        public CJsonMockSendParamGetTicketShopListR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Ticket purchase: pays with a UseItemData instead of the MoneyData used by the game shop
    /// request, and still carries the item received afterwards.
    /// </summary>
    public class CJsonMockRecvParamActionBuyTicketShop
    {
        public CJsonMockRecvParamActionBuyTicketShop()
        {
            this.lineup_id = 0u;
            this.buy_count = 0u;
            this.use_item = new UseItemData();
            this.after_item = new GetItemData();
        }
        public uint lineup_id;
        public uint buy_count;
        public UseItemData use_item;
        public GetItemData after_item;
    };
    public class CJsonMockSendParamActionBuyTicketShopR
    {
        public CJsonMockSendParamActionBuyTicketShopR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// This and the next four buy requests (addition costume, addition item, arcade recover,
    /// addition picture) share one shape, a single MoneyData, yet are distinct classes with no
    /// common base.
    /// </summary>
    public class CJsonMockRecvParamActionBuyRecover
    {
        public CJsonMockRecvParamActionBuyRecover()
        {
            this.after_money = new MoneyData();
        }
        public MoneyData after_money;
    };
    public class CJsonMockSendParamActionBuyRecoverR
    {
        public CJsonMockSendParamActionBuyRecoverR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    public class CJsonMockRecvParamActionBuyAdditionCostume
    {
        public CJsonMockRecvParamActionBuyAdditionCostume()
        {
            this.after_money = new MoneyData();
        }
        public MoneyData after_money;
    };
    public class CJsonMockSendParamActionBuyAdditionCostumeR
    {
        public CJsonMockSendParamActionBuyAdditionCostumeR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    public class CJsonMockRecvParamActionBuyAdditionItem
    {
        public CJsonMockRecvParamActionBuyAdditionItem()
        {
            this.after_money = new MoneyData();
        }
        public MoneyData after_money;
    };
    public class CJsonMockSendParamActionBuyAdditionItemR
    {
        public CJsonMockSendParamActionBuyAdditionItemR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    public class CJsonMockRecvParamActionBuyArcadeRecover
    {
        public CJsonMockRecvParamActionBuyArcadeRecover()
        {
            this.after_money = new MoneyData();
        }
        public MoneyData after_money;
    };
    public class CJsonMockSendParamActionBuyArcadeRecoverR
    {
        public CJsonMockSendParamActionBuyArcadeRecoverR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    public class CJsonMockRecvParamActionBuyAdditionPicture
    {
        public CJsonMockRecvParamActionBuyAdditionPicture()
        {
            this.after_money = new MoneyData();
        }
        public MoneyData after_money;
    };
    public class CJsonMockSendParamActionBuyAdditionPictureR
    {
        public CJsonMockSendParamActionBuyAdditionPictureR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// birth_year_month is free text starting as string.Empty; this class checks nothing about its
    /// format.
    /// </summary>
    public class CJsonMockRecvParamSetBillingBirthYearMonth
    {
        public CJsonMockRecvParamSetBillingBirthYearMonth()
        {
            this.birth_year_month = string.Empty;
        }
        public string birth_year_month;
    };
    public class CJsonMockSendParamSetBillingBirthYearMonthR
    {
        public CJsonMockSendParamSetBillingBirthYearMonthR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// product_id is a string, while the trans_id returned in
    /// CJsonMockSendParamNotifyBillingTransIdR is a uint.
    /// </summary>
    public class CJsonMockRecvParamGetBillingTransId
    {
        public CJsonMockRecvParamGetBillingTransId()
        {
            this.product_id = string.Empty;
        }
        public string product_id;
    };
    public class CJsonMockSendParamGetBillingTransIdR
    {
        public CJsonMockSendParamGetBillingTransIdR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// iOS deposit pairs the numeric trans_id with receipt_data, a string that starts empty.
    /// </summary>
    public class CJsonMockRecvParamDepositBillingIos
    {
        public CJsonMockRecvParamDepositBillingIos()
        {
            this.trans_id = 0u;
            this.receipt_data = string.Empty;
        }
        public uint trans_id;
        public string receipt_data;
    };
    public class CJsonMockSendParamDepositBillingIosR
    {
        public CJsonMockSendParamDepositBillingIosR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Android deposit carries two strings, purchase_data and data_signature, with the same uint
    /// trans_id as the iOS version.
    /// </summary>
    public class CJsonMockRecvParamDepositBillingAndroid
    {
        public CJsonMockRecvParamDepositBillingAndroid()
        {
            this.trans_id = 0u;
            this.purchase_data = string.Empty;
            this.data_signature = string.Empty;
        }
        public uint trans_id;
        public string purchase_data;
        public string data_signature;
    };
    public class CJsonMockSendParamDepositBillingAndroidR
    {
        public CJsonMockSendParamDepositBillingAndroidR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Marker request for this month's charge total; the amount comes back in
    /// CJsonMockSendParamNotifyBillingChargeMoneyThisMonthR.
    /// </summary>
    public class CJsonMockRecvParamGetBillingChargeMoneyThisMonth
    {
        public CJsonMockRecvParamGetBillingChargeMoneyThisMonth()
        {
        }
    };
    public class CJsonMockSendParamGetBillingChargeMoneyThisMonthR
    {
        public CJsonMockSendParamGetBillingChargeMoneyThisMonthR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Marker request for money details; the paid and free amounts come back in
    /// CJsonMockSendParamNotifyBillingPayMoneyDetailsR.
    /// </summary>
    public class CJsonMockRecvParamGetBillingMoneyDetails
    {
        public CJsonMockRecvParamGetBillingMoneyDetails()
        {
        }
    };
    public class CJsonMockSendParamGetBillingMoneyDetailsR
    {
        public CJsonMockSendParamGetBillingMoneyDetailsR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Here trans_id is a string, unlike the uint trans_id in the deposit requests, so a numeric id
    /// has to be turned into text (for example with ToString) before it is stored.
    /// </summary>
    public class CJsonMockRecvParamActionBillingCancel
    {
        public CJsonMockRecvParamActionBillingCancel()
        {
            this.trans_id = string.Empty;
        }
        public string trans_id;
    };
    public class CJsonMockSendParamActionBillingCancelR
    {
        public CJsonMockSendParamActionBillingCancelR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Like the cancel request, uses a string trans_id and adds a message string; both start empty.
    /// </summary>
    public class CJsonMockRecvParamActionBillingFailed
    {
        public CJsonMockRecvParamActionBillingFailed()
        {
            this.trans_id = string.Empty;
            this.message = string.Empty;
        }
        public string trans_id;
        public string message;
    };
    public class CJsonMockSendParamActionBillingFailedR
    {
        public CJsonMockSendParamActionBillingFailedR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// General item list notice, empty by default; see also the live item list notice, which is a
    /// separate type.
    /// </summary>
    public class CJsonMockSendParamNotifyItemListR
    {
        public CJsonMockSendParamNotifyItemListR()
        {
            this.item_list = new ItemData[0];
        }
        public ItemData[] item_list;
    };
    /// <summary>
    /// Single-item counterpart of the list notice; item_data is created up front so it is never
    /// null on a new instance.
    /// </summary>
    public class CJsonMockSendParamNotifyItemDataR
    {
        public CJsonMockSendParamNotifyItemDataR()
        {
            this.item_data = new ItemData();
        }
        public ItemData item_data;
    };
    /// <summary>
    /// User shop and ticket shop lists use the same ShopData element type but live in different
    /// classes and fields.
    /// </summary>
    public class CJsonMockSendParamNotifyUserShopListR
    {
        public CJsonMockSendParamNotifyUserShopListR()
        {
            this.user_shop_list = new ShopData[0];
        }
        public ShopData[] user_shop_list;
    };
    public class CJsonMockSendParamNotifyUserTicketShopListR
    {
        public CJsonMockSendParamNotifyUserTicketShopListR()
        {
            this.user_ticket_shop_list = new ShopData[0];
        }
        public ShopData[] user_ticket_shop_list;
    };
    /// <summary>
    /// Money after a purchase, sent as its own notice; the object is created in the constructor.
    /// </summary>
    public class CJsonMockSendParamNotifyAfterMoneyR
    {
        public CJsonMockSendParamNotifyAfterMoneyR()
        {
            this.after_money = new MoneyData();
        }
        public MoneyData after_money;
    };
    /// <summary>
    /// Energy and its recovery time are both uint and start at 0.
    /// </summary>
    public class CJsonMockSendParamNotifyAfterEnergyR
    {
        public CJsonMockSendParamNotifyAfterEnergyR()
        {
            this.energy = 0u;
            this.recovery_time_ut = 0u;
        }
        public uint energy;
        public uint recovery_time_ut;
    };
    /// <summary>
    /// Items gained from a pack, held in a GetItemData array that starts empty.
    /// </summary>
    public class CJsonMockSendParamNotifyAfterPackItemR
    {
        public CJsonMockSendParamNotifyAfterPackItemR()
        {
            this.get_item_list = new GetItemData[0];
        }
        public GetItemData[] get_item_list;
    };
    /// <summary>
    /// Arcade counterpart of the energy notice, again uint fields starting at 0, unlike the signed
    /// after_arcade_energy in the begin-arcade request.
    /// </summary>
    public class CJsonMockSendParamNotifyAfterArcadeEnergyR
    {
        public CJsonMockSendParamNotifyAfterArcadeEnergyR()
        {
            this.arcade_energy = 0u;
            this.arcade_recovery_time_ut = 0u;
        }
        public uint arcade_energy;
        public uint arcade_recovery_time_ut;
    };
    public class CJsonMockSendParamNotifyPlayerTicketDataR
    {
        public CJsonMockSendParamNotifyPlayerTicketDataR()
        {
            this.player_ticket_data = new PlayerTicketData();
        }
        public PlayerTicketData player_ticket_data;
    };
    /// <summary>
    /// Returns the transaction id as a uint; the cancel and failed requests take it as a string, so
    /// it must be converted before reuse there.
    /// </summary>
    public class CJsonMockSendParamNotifyBillingTransIdR
    {
        public CJsonMockSendParamNotifyBillingTransIdR()
        {
            this.trans_id = 0u;
        }
        public uint trans_id;
    };
    /// <summary>
    /// Single uint total; it starts at 0, so a notice built but never filled reports no charge.
    /// </summary>
    public class CJsonMockSendParamNotifyBillingChargeMoneyThisMonthR
    {
        public CJsonMockSendParamNotifyBillingChargeMoneyThisMonthR()
        {
            this.charge_money_this_month = 0u;
        }
        public uint charge_money_this_month;
    };
    /// <summary>
    /// Paid and free amounts are separate uints; adding them in C#'s default unchecked context
    /// wraps past uint.MaxValue, for example 4000000000 + 400000000 gives 105032704.
    /// </summary>
    public class CJsonMockSendParamNotifyBillingPayMoneyDetailsR
    {
        public CJsonMockSendParamNotifyBillingPayMoneyDetailsR()
        {
            this.pay_money_paid = 0u;
            this.pay_money_free = 0u;
        }
        public uint pay_money_paid;
        public uint pay_money_free;
    };
    /// <summary>
    /// Marker request for the friend list; it carries no fields.
    /// </summary>
    public class CJsonMockRecvParamGetFriendList
    {
        public CJsonMockRecvParamGetFriendList()
        {
        }
    };
    public class CJsonMockSendParamGetFriendListR
    {
        public CJsonMockSendParamGetFriendListR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// The join request, join accept and delete requests each carry one uint friend_id that starts
    /// at 0.
    /// </summary>
    public class CJsonMockRecvParamFriendJoinRequest
    {
        public CJsonMockRecvParamFriendJoinRequest()
        {
            this.friend_id = 0u;
        }
        public uint friend_id;
    };
    public class CJsonMockSendParamFriendJoinRequestR
    {
        public CJsonMockSendParamFriendJoinRequestR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    public class CJsonMockRecvParamFriendJoinAccept
    {
        public CJsonMockRecvParamFriendJoinAccept()
        {
            this.friend_id = 0u;
        }
        public uint friend_id;
    };
    public class CJsonMockSendParamFriendJoinAcceptR
    {
        public CJsonMockSendParamFriendJoinAcceptR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    public class CJsonMockRecvParamFriendDelete
    {
        public CJsonMockRecvParamFriendDelete()
        {
            this.friend_id = 0u;
        }
        public uint friend_id;
    };
    public class CJsonMockSendParamFriendDeleteR
    {
        public CJsonMockSendParamFriendDeleteR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Confirm takes a list of friend ids rather than one; an empty array, the default, confirms
    /// nobody.
    /// </summary>
    public class CJsonMockRecvParamFriendConfirm
    {
        public CJsonMockRecvParamFriendConfirm()
        {
            this.friend_id_list = new uint[0];
        }
        public uint[] friend_id_list;
    };
    public class CJsonMockSendParamFriendConfirmR
    {
        public CJsonMockSendParamFriendConfirmR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Looks up another player by search_id, a string, unlike the numeric friend_id used by the
    /// requests above.
    /// </summary>
    public class CJsonMockRecvParamGetOtherPlayerData
    {
        public CJsonMockRecvParamGetOtherPlayerData()
        {
            this.search_id = string.Empty;
        }
        public string search_id;
    };
    public class CJsonMockSendParamGetOtherPlayerDataR
    {
        public CJsonMockSendParamGetOtherPlayerDataR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// The friend list, request list and accept list notices all hold FriendData arrays in a field
    /// called friend_list, but are three separate types.
    /// </summary>
    public class CJsonMockSendParamNotifyFriendListR
    {
        public CJsonMockSendParamNotifyFriendListR()
        {
            this.friend_list = new FriendData[0];
        }
        public FriendData[] friend_list;
    };
    public class CJsonMockSendParamNotifyFriendRequestListR
    {
        public CJsonMockSendParamNotifyFriendRequestListR()
        {
            this.friend_list = new FriendData[0];
        }
        public FriendData[] friend_list;
    };
    public class CJsonMockSendParamNotifyFriendAcceptListR
    {
        public CJsonMockSendParamNotifyFriendAcceptListR()
        {
            this.friend_list = new FriendData[0];
        }
        public FriendData[] friend_list;
    };
    /// <summary>
    /// Status-update and other-friend notices each wrap a single FriendData, created up front so
    /// the field is not null on a new instance.
    /// </summary>
    public class CJsonMockSendParamNotifyFriendStatusUpdateR
    {
        public CJsonMockSendParamNotifyFriendStatusUpdateR()
        {
            this.friend_data = new FriendData();
        }
        public FriendData friend_data;
    };
    public class CJsonMockSendParamNotifyOtherFriendDataR
    {
        public CJsonMockSendParamNotifyOtherFriendDataR()
        {
            this.friend_data = new FriendData();
        }
        public FriendData friend_data;
    };
    /// <summary>
    /// friend_count and friend_max are independent uints; nothing here keeps friend_count at or
    /// below friend_max.
    /// </summary>
    public class CJsonMockSendParamNotifyFriendCountR
    {
        public CJsonMockSendParamNotifyFriendCountR()
        {
            this.friend_count = 0u;
            this.friend_max = 0u;
        }
        public uint friend_count;
        public uint friend_max;
    };
    /// <summary>
    /// Marker request for the gacha order; the orders come back in
    /// CJsonMockSendParamNotifyGachaOrderListR.
    /// </summary>
    public class CJsonMockRecvParamGetGachaOrder
    {
        public CJsonMockRecvParamGetGachaOrder()
        {
        }
    };
    public class CJsonMockSendParamGetGachaOrderR
    {
        public CJsonMockSendParamGetGachaOrderR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Gacha run request: gacha_id starts at 0 and use_item is created up front, so the item being
    /// spent is never null on a new instance.
    /// </summary>
    public class CJsonMockRecvParamGachaRun
    {
        public CJsonMockRecvParamGachaRun()
        {
            this.gacha_id = 0u;
            this.use_item = new UseItemData();
        }
        public uint gacha_id;
        public UseItemData use_item;
    };
    public class CJsonMockSendParamGachaRunR
    {
        public CJsonMockSendParamGachaRunR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    /// <summary>
    /// Marker request for gacha info; it carries no fields.
    /// </summary>
    public class CJsonMockRecvParamGetGachaInfo
    {
        public CJsonMockRecvParamGetGachaInfo()
        {
        }
    };
    public class CJsonMockSendParamGetGachaInfoR
    {
        public CJsonMockSendParamGetGachaInfoR()
        {
            this.result = 0;
        }
        public void setResult(RESULT_CODE _result)
        {
            this.result = (int)_result;
        }
        public RESULT_CODE getResult()
        {
            return (RESULT_CODE)this.result;
        }
        public int result;
    };
    public class CJsonMockSendParamNotifyGachaOrderListR
    {
        public CJsonMockSendParamNotifyGachaOrderListR()
        {
            this.gacha_order_list = new GachaOrder[0];
        }
        public GachaOrder[] gacha_order_list;
    };
    /// <summary>
    /// Reward list plus ticket_count, a signed int, unlike the uint counters in the friend and
    /// energy notices; it starts at 0.
    /// </summary>
    public class CJsonMockSendParamNotifyGachaRewardListR
    {
        public CJsonMockSendParamNotifyGachaRewardListR()
        {
            this.gacha_reward_list = new GachaReward[0];
            this.ticket_count = 0;
        }
        public GachaReward[] gacha_reward_list;
        public int ticket_count;
    };
    /// <summary>
    /// Gacha info notice, holding a GachaInfo array that is empty by default so callers can loop
    /// over it without a null check.
    /// </summary>
    public class CJsonMockSendParamNotifyGachaInfoR
    {
        public CJsonMockSendParamNotifyGachaInfoR()
        {
            this.gacha_info_list = new GachaInfo[0];
        }
        public GachaInfo[] gacha_info_list;
    };

};

}
