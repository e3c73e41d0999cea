/*
 * Declares the message types exchanged by the game protocol for gacha, missions, events, rankings,
 * a development command and a set of mock calls, all nested in the partial GameClientProtocol
 * class. Requests are private classes holding only the fields to send, so only code inside
 * GameClientProtocol can build them. Most replies come in two shapes: a plain RecvParam…R class,
 * and a JsonRecvParam…R class that implements CJSONDataManager.ISerializableJson and overrides
 * ToString. Status codes are stored as an int and converted to and from RESULT_CODE through
 * setResult and getResult. No type here holds static or shared state; each instance is a plain bag
 * of fields, and constructors set list fields to empty arrays.
 */
using System;

namespace LordaNia
{
    //
    // プロトコル定義
    //
    public static partial class GameClientProtocol
    {
        /// <summary>
        /// Status-only reply. The result field is kept as a plain int, and the RESULT_CODE view
        /// exists only through the two accessors below.
        /// </summary>
        public sealed class JsonRecvParamGetGachaOrderR : SydeRel.CJSONDataManager.ISerializableJson
        {
            /// <summary>
            /// Raw status number. getResult casts it back without checking, so a number that
            /// RESULT_CODE does not declare comes through as an undefined enum value rather than an
            /// exception.
            /// </summary>
            public int result;

            /// <summary>
            /// Sets result to 0 explicitly. This is the same value an int field gets by default, so
            /// a fresh instance reads as status 0 until setResult or deserialization changes it.
            /// </summary>
            public JsonRecvParamGetGachaOrderR()
            {
                result = 0;
            }

            /// <summary>
            /// Builds text in three steps. CJSONDataManager.ToJson serializes this instance,
            /// StringExtensions.Unescape processes that JSON text, and StringExtensions.ToShiftJis
            /// converts the outcome. Every JsonRecvParam class in this file repeats the chain with
            /// its own type argument.
            /// </summary>
            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamGetGachaOrderR>(this)));
            }

            /// <summary>
            /// Stores the enum as its integer value, so the field itself never carries the
            /// RESULT_CODE type.
            /// </summary>
            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            /// <summary>
            /// Reverses setResult with an unchecked cast. For example, a result of 7 becomes
            /// (RESULT_CODE)7 whether or not RESULT_CODE declares 7; a C# int-to-enum cast never
            /// throws.
            /// </summary>
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Request body for running a gacha. It has no constructor, so both fields start at their
        /// defaults: 0 for gacha_id and null for use_item.
        /// </summary>
        private sealed class CJsonSendParamGachaRun
        {
            /// <summary>
            /// Unsigned 32-bit id in the range 0 to 4294967295; nothing in this class checks the
            /// value.
            /// </summary>
            public UInt32 gacha_id;
            public JsonUseItemData use_item;	// 利用するアイテム。nullなら使わない
        }

        /// <summary>
        /// Plain reply shape with a bare Int32 status, no accessors and no ToString override. The
        /// RESULT_CODE view lives only on JsonRecvParamGachaRunR.
        /// </summary>
        public sealed class RecvParamGachaRunR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Serializable counterpart of RecvParamGachaRunR, with the same status-only layout and
        /// accessors as JsonRecvParamGetGachaOrderR.
        /// </summary>
        public sealed class JsonRecvParamGachaRunR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamGachaRunR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamGachaRunR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                // Unchecked cast back to RESULT_CODE, as in every getResult in this file.
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Request type with no fields; an instance carries no data of its own.
        /// </summary>
        private sealed class CJsonSendParamGetGachaInfo
        {
        }

        /// <summary>
        /// Plain reply holding only a status number.
        /// </summary>
        public sealed class RecvParamGetGachaInfoR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Serializable status reply for the gacha-info request. Its members follow the same
        /// pattern as the two gacha replies above.
        /// </summary>
        public sealed class JsonRecvParamGetGachaInfoR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamGetGachaInfoR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamGetGachaInfoR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// The list here is typed JsonGachaOrder[], while JsonRecvParamNotifyGachaOrderListR below
        /// uses GachaOrder[]. The two classes therefore cannot be assigned to each other field for
        /// field.
        /// </summary>
        public sealed class RecvParamNotifyGachaOrderListR
        {
            public JsonGachaOrder[] gacha_order_list;	// ガチャの履歴(ent_gacha_order)
        }

        /// <summary>
        /// Serializable order-list notification. It has no result field and no accessors, only the
        /// list and ToString.
        /// </summary>
        public sealed class JsonRecvParamNotifyGachaOrderListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public GachaOrder[] gacha_order_list;			// ガチャの履歴(ent_gacha_order)

            public JsonRecvParamNotifyGachaOrderListR()
            {
                // A zero-length array instead of null means a Length check or foreach on a fresh
                // instance sees no entries instead of throwing NullReferenceException.
                gacha_order_list = new GachaOrder[0];
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyGachaOrderListR>(this)));
            }
        }

        /// <summary>
        /// Plain reward-list shape. It pairs a JsonGachaReward array with a signed ticket count.
        /// </summary>
        public sealed class RecvParamNotifyGachaRewardListR
        {
            /// <summary>
            /// Array field with no initializer, so it is null on a new instance of this plain
            /// class.
            /// </summary>
            public JsonGachaReward[] gacha_reward_list;	// ガチャの景品
            public Int32 ticket_count;					// 選択チケットの枚数
        }

        /// <summary>
        /// Serializable reward notification. Its constructor gives both fields a defined starting
        /// value.
        /// </summary>
        public sealed class JsonRecvParamNotifyGachaRewardListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public GachaReward[] gacha_reward_list;	// ガチャの景品
            public int ticket_count;				// 選択チケットの枚数

            public JsonRecvParamNotifyGachaRewardListR()
            {
                // Empty array rather than null, so code reading the rewards before they are filled
                // finds zero items.
                gacha_reward_list = new GachaReward[0];
                // Explicit 0, matching the int default. Nothing here rejects a negative count.
                ticket_count = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyGachaRewardListR>(this)));
            }
        }

        /// <summary>
        /// Plain shape typed with JsonGachaInfo elements, unlike the GachaInfo elements of the
        /// serializable class below.
        /// </summary>
        public sealed class RecvParamNotifyGachaInfoR
        {
            public JsonGachaInfo[] gacha_info_list;	// クライアント側で保持しているガチャを上書きする
        }

        public sealed class JsonRecvParamNotifyGachaInfoR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public GachaInfo[] gacha_info_list;		// クライアント側で保持しているガチャを上書きする

            public JsonRecvParamNotifyGachaInfoR()
            {
                // Starts empty, so a fresh instance holds no gacha entries rather than null.
                gacha_info_list = new GachaInfo[0];
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyGachaInfoR>(this)));
            }
        }

        /// <summary>
        /// Field-less request type for the mission list.
        /// </summary>
        private sealed class CJsonSendParamGetMissionList
        {
        }

        public sealed class RecvParamGetMissionListR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Status-only serializable reply; the result accessors behave as in
        /// JsonRecvParamGetGachaOrderR.
        /// </summary>
        public sealed class JsonRecvParamGetMissionListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamGetMissionListR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamGetMissionListR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Plain mission-list shape with JsonMissionData elements. The field is null until assigned
        /// because there is no constructor.
        /// </summary>
        public sealed class RecvParamNotifyMissionListR
        {
            public JsonMissionData[] mission_list;
        }

        /// <summary>
        /// Serializable mission list using MissionData elements.
        /// </summary>
        public sealed class JsonRecvParamNotifyMissionListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public MissionData[] mission_list;

            public JsonRecvParamNotifyMissionListR()
            {
                // Zero-length default so that callers iterating mission_list need no null check on
                // a fresh instance.
                mission_list = new MissionData[0];
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyMissionListR>(this)));
            }
        }

        /// <summary>
        /// Separate plain type for event missions. It shares the JsonMissionData element type with
        /// RecvParamNotifyMissionListR but uses a different field name.
        /// </summary>
        public sealed class RecvParamNotifyEventMissionListR
        {
            public JsonMissionData[] event_mission_list;
        }

        /// <summary>
        /// Serializable event-mission list. Its field name event_mission_list distinguishes it from
        /// the mission_list field of JsonRecvParamNotifyMissionListR, though both hold MissionData.
        /// </summary>
        public sealed class JsonRecvParamNotifyEventMissionListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public MissionData[] event_mission_list;

            public JsonRecvParamNotifyEventMissionListR()
            {
                // Empty by default, like the other list notifications.
                event_mission_list = new MissionData[0];
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyEventMissionListR>(this)));
            }
        }

        /// <summary>
        /// Plain clear-list shape with JsonMissionClearData elements.
        /// </summary>
        public sealed class RecvParamNotifyMissionClearListR
        {
            public JsonMissionClearData[] mission_clear_list;
        }

        /// <summary>
        /// Serializable clear list using MissionClearData elements.
        /// </summary>
        public sealed class JsonRecvParamNotifyMissionClearListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public MissionClearData[] mission_clear_list;

            public JsonRecvParamNotifyMissionClearListR()
            {
                // Empty array default, so a new instance reports zero cleared entries.
                mission_clear_list = new MissionClearData[0];
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyMissionClearListR>(this)));
            }
        }

        /// <summary>
        /// Field-less request type for the event list.
        /// </summary>
        private sealed class CJsonSendParamGetEventList
        {
        }

        public sealed class RecvParamGetEventListR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Status-only serializable reply for the event-list request.
        /// </summary>
        public sealed class JsonRecvParamGetEventListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamGetEventListR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamGetEventListR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Request for one event's detail. It combines a byte type, a 32-bit id and a week value
        /// stored as int.
        /// </summary>
        private sealed class CJsonSendParamGetEventDetail
        {
            /// <summary>
            /// A byte field, so only values 0 to 255 fit.
            /// </summary>
            public byte event_type;
            public UInt32 event_id;
            /// <summary>
            /// Raw int form of WEEK_TYPE. It is kept numeric in the same way as result in the reply
            /// classes.
            /// </summary>
            public int week_type;

            /// <summary>
            /// Stores the enum's integer value.
            /// </summary>
            public void setWeekType(WEEK_TYPE _week_type)
            {
                week_type = (int)_week_type;
            }

            /// <summary>
            /// Unchecked cast back, so an undeclared number comes back as an undefined WEEK_TYPE
            /// value rather than failing.
            /// </summary>
            public WEEK_TYPE getWeekType()
            {
                return (WEEK_TYPE)week_type;
            }
        }

        /// <summary>
        /// Plain status-only reply.
        /// </summary>
        public sealed class RecvParamGetEventDetailR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Serializable status reply for the event-detail request.
        /// </summary>
        public sealed class JsonRecvParamGetEventDetailR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamGetEventDetailR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamGetEventDetailR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Request carrying three identifiers: the byte event_type and two UInt32 ids. Nothing here
        /// validates their values.
        /// </summary>
        private sealed class CJsonSendParamActionDoEvent
        {
            public byte event_type;
            public UInt32 event_id;
            public UInt32 work_id;
        }

        /// <summary>
        /// Plain status-only reply for this action.
        /// </summary>
        public sealed class RecvParamActionDoEventR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Serializable status reply with the usual RESULT_CODE accessors.
        /// </summary>
        public sealed class JsonRecvParamActionDoEventR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamActionDoEventR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamActionDoEventR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Request that starts an event live. live_begin_data has no initializer, so it stays null
        /// until the caller assigns it.
        /// </summary>
        private sealed class CJsonSendParamActionBeginEventLive
        {
            public byte event_type;
            public UInt32 event_id;
            public JsonLiveBeginData live_begin_data;
        }

        public sealed class RecvParamActionBeginEventLiveR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Serializable status reply for beginning an event live.
        /// </summary>
        public sealed class JsonRecvParamActionBeginEventLiveR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamActionBeginEventLiveR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamActionBeginEventLiveR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Request that ends an event live. live_score starts as null because the class has no
        /// constructor.
        /// </summary>
        private sealed class CJsonSendParamActionEndEventLive
        {
            public byte event_type;
            public UInt32 event_id;
            public JsonLiveScore live_score;
        }

        public sealed class RecvParamActionEndEventLiveR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Serializable status reply for ending an event live.
        /// </summary>
        public sealed class JsonRecvParamActionEndEventLiveR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamActionEndEventLiveR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamActionEndEventLiveR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Field-less request type for the ranking-event list.
        /// </summary>
        private sealed class CJsonSendParamGetRankingEventList
        {
        }

        public sealed class RecvParamGetRankingEventListR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Status-only serializable reply, same accessor pattern as the others.
        /// </summary>
        public sealed class JsonRecvParamGetRankingEventListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamGetRankingEventListR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamGetRankingEventListR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Plain event-list shape: one JsonEventLargeInfo plus an array of JsonEventInfo.
        /// </summary>
        public sealed class RecvParamNotifyEventListR
        {
            public JsonEventLargeInfo event_large_info;
            public JsonEventInfo[] event_info_list;
        }

        /// <summary>
        /// Serializable event list holding one EventLargeInfo and an array of EventInfo.
        /// </summary>
        public sealed class JsonRecvParamNotifyEventListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public EventLargeInfo event_large_info;
            public EventInfo[] event_info_list;

            public JsonRecvParamNotifyEventListR()
            {
                // Default-constructed large info, so a fresh instance does not leave this field
                // null.
                event_large_info = new EventLargeInfo();
                // Empty array so the event list can be iterated immediately.
                event_info_list = new EventInfo[0];
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyEventListR>(this)));
            }
        }

        /// <summary>
        /// Same field layout as RecvParamNotifyEventListR, but declared as a distinct type.
        /// </summary>
        public sealed class RecvParamNotifyWorkTypeEventListR
        {
            public JsonEventLargeInfo event_large_info;
            public JsonEventInfo[] event_info_list;
        }

        /// <summary>
        /// Same layout and initialization as JsonRecvParamNotifyEventListR, but a separate type.
        /// </summary>
        public sealed class JsonRecvParamNotifyWorkTypeEventListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public EventLargeInfo event_large_info;
            public EventInfo[] event_info_list;

            public JsonRecvParamNotifyWorkTypeEventListR()
            {
                // Large info is default-constructed here too, and the event list starts empty on
                // the next line.
                event_large_info = new EventLargeInfo();
                event_info_list = new EventInfo[0];
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyWorkTypeEventListR>(this)));
            }
        }

        /// <summary>
        /// Plain ranking-info list shape with JsonRankingInfo elements.
        /// </summary>
        public sealed class RecvParamNotifyWorkTypeRankingListR
        {
            public JsonRankingInfo[] ranking_info_list;
        }

        /// <summary>
        /// Serializable ranking-info list using RankingInfo elements.
        /// </summary>
        public sealed class JsonRecvParamNotifyWorkTypeRankingListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public RankingInfo[] ranking_info_list;

            public JsonRecvParamNotifyWorkTypeRankingListR()
            {
                // Zero-length default instead of null.
                ranking_info_list = new RankingInfo[0];
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyWorkTypeRankingListR>(this)));
            }
        }

        /// <summary>
        /// Plain work-list shape with JsonWorkData elements.
        /// </summary>
        public sealed class RecvParamNotifyEventWorkListR
        {
            public JsonWorkData[] work_list;
        }

        /// <summary>
        /// Serializable work list using WorkData elements.
        /// </summary>
        public sealed class JsonRecvParamNotifyEventWorkListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public WorkData[] work_list;

            public JsonRecvParamNotifyEventWorkListR()
            {
                // Starts empty, so a fresh instance lists no work entries.
                work_list = new WorkData[0];
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyEventWorkListR>(this)));
            }
        }

        /// <summary>
        /// Plain shape carrying two ranking-point values, one before and one after.
        /// </summary>
        public sealed class RecvParamNotifyEventWorkRewardR
        {
            public JsonRankingPoint before_ranking_point;
            public JsonRankingPoint after_ranking_point;
        }

        /// <summary>
        /// Serializable counterpart holding a RankingPoint pair.
        /// </summary>
        public sealed class JsonRecvParamNotifyEventWorkRewardR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public RankingPoint before_ranking_point;
            public RankingPoint after_ranking_point;

            public JsonRecvParamNotifyEventWorkRewardR()
            {
                // Each field gets its own new RankingPoint, so before and after never start out as
                // the same object. A change through one field does not show through the other.
                before_ranking_point = new RankingPoint();
                after_ranking_point = new RankingPoint();
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyEventWorkRewardR>(this)));
            }
        }

        /// <summary>
        /// Request for a ranking list. index and count are signed Int32 values, and nothing in this
        /// class bounds them, so negative numbers are sent unchanged.
        /// </summary>
        private sealed class CJsonSendParamGetRankingAll
        {
            public byte event_type;
            public UInt32 event_id;
            public Int32 index;
            public Int32 count;
        }

        public sealed class RecvParamGetRankingAllR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Serializable status reply for the ranking-list request.
        /// </summary>
        public sealed class JsonRecvParamGetRankingAllR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamGetRankingAllR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamGetRankingAllR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Request keyed only by event type and id; the class has no user field.
        /// </summary>
        private sealed class CJsonSendParamGetRankingMe
        {
            public byte event_type;
            public UInt32 event_id;
        }

        public sealed class RecvParamGetRankingMeR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Serializable status reply for this request.
        /// </summary>
        public sealed class JsonRecvParamGetRankingMeR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamGetRankingMeR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamGetRankingMeR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Request that adds target_user_id to the event key; all three fields default to 0 when
        /// not set.
        /// </summary>
        private sealed class CJsonSendParamGetRankingDetail
        {
            public byte event_type;
            public UInt32 event_id;
            public UInt32 target_user_id;
        }

        public sealed class RecvParamGetRankingDetailR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Serializable status reply for the detail request.
        /// </summary>
        public sealed class JsonRecvParamGetRankingDetailR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamGetRankingDetailR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamGetRankingDetailR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Request keyed by event type and id for the point list.
        /// </summary>
        private sealed class CJsonSendParamGetRankingPointList
        {
            public byte event_type;
            public UInt32 event_id;
        }

        public sealed class RecvParamGetRankingPointListR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Serializable status reply for the point-list request.
        /// </summary>
        public sealed class JsonRecvParamGetRankingPointListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamGetRankingPointListR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamGetRankingPointListR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Request keyed by event type and id for the reward check.
        /// </summary>
        private sealed class CJsonSendParamCheckRankingReward
        {
            public byte event_type;
            public UInt32 event_id;
        }

        public sealed class RecvParamCheckRankingRewardR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Serializable status reply for the reward check.
        /// </summary>
        public sealed class JsonRecvParamCheckRankingRewardR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamCheckRankingRewardR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamCheckRankingRewardR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        /// <summary>
        /// Plain ranking-list shape with JsonRankingData elements.
        /// </summary>
        public sealed class RecvParamNotifyRankingListR
        {
            public JsonRankingData[] ranking_list;
        }

        /// <summary>
        /// Serializable ranking list using RankingData elements.
        /// </summary>
        public sealed class JsonRecvParamNotifyRankingListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public RankingData[] ranking_list;

            public JsonRecvParamNotifyRankingListR()
            {
                // Empty array default, so callers can iterate before any data is assigned.
                ranking_list = new RankingData[0];
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyRankingListR>(this)));
            }
        }

        /// <summary>
        /// Plain shape holding a single JsonRankingDataDetail; it is null until assigned.
        /// </summary>
        public sealed class RecvParamNotifyRankingDataR
        {
            public JsonRankingDataDetail ranking_data_detail;
        }

        /// <summary>
        /// Serializable shape holding one RankingDataDetail.
        /// </summary>
        public sealed class JsonRecvParamNotifyRankingDataR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public RankingDataDetail ranking_data_detail;

            public JsonRecvParamNotifyRankingDataR()
            {
                // Default-constructed detail so that this field is not null on a fresh instance.
                ranking_data_detail = new RankingDataDetail();
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyRankingDataR>(this)));
            }
        }

        /// <summary>
        /// Plain point-list shape with JsonRankingPoint elements.
        /// </summary>
        public sealed class RecvParamNotifyRankingPointListR
        {
            public JsonRankingPoint[] ranking_point_list;
        }

        /// <summary>
        /// Serializable point list using RankingPoint elements.
        /// </summary>
        public sealed class JsonRecvParamNotifyRankingPointListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public RankingPoint[] ranking_point_list;

            public JsonRecvParamNotifyRankingPointListR()
            {
                // Zero-length default instead of null.
                ranking_point_list = new RankingPoint[0];
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyRankingPointListR>(this)));
            }
        }

        /// <summary>
        /// Plain result-list shape with JsonRankingResult elements.
        /// </summary>
        public sealed class RecvParamNotifyRankingResultListR
        {
            public JsonRankingResult[] ranking_result_list;
        }

        /// <summary>
        /// Serializable result list using RankingResult elements.
        /// </summary>
        public sealed class JsonRecvParamNotifyRankingResultListR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public RankingResult[] ranking_result_list;

            public JsonRecvParamNotifyRankingResultListR()
            {
                // Starts empty, so a fresh instance reports no results.
                ranking_result_list = new RankingResult[0];
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamNotifyRankingResultListR>(this)));
            }
        }

        /// <summary>
        /// Request type with no fields.
        /// </summary>
        private sealed class CJsonSendParamTest
        {
        }

        /// <summary>
        /// Reply type with no fields and no methods.
        /// </summary>
        public sealed class RecvParamOneR
        {
        }

        /// <summary>
        /// Serializable type with no fields. Its constructor does nothing, and ToString runs the
        /// usual serialize, Unescape, ToShiftJis chain.
        /// </summary>
        public sealed class JsonRecvParamOneR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public JsonRecvParamOneR()
            {
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamOneR>(this)));
            }
        }

        /// <summary>
        /// Field-less plain reply type.
        /// </summary>
        public sealed class RecvParamTwoR
        {
        }

        /// <summary>
        /// Field-less serializable type with the shared ToString chain.
        /// </summary>
        public sealed class JsonRecvParamTwoR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public JsonRecvParamTwoR()
            {
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamTwoR>(this)));
            }
        }

        /// <summary>
        /// Field-less plain reply type.
        /// </summary>
        public sealed class RecvParamThreeR
        {
        }

        /// <summary>
        /// Field-less serializable type with the shared ToString chain.
        /// </summary>
        public sealed class JsonRecvParamThreeR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public JsonRecvParamThreeR()
            {
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamThreeR>(this)));
            }
        }

        /// <summary>
        /// Field-less plain reply type.
        /// </summary>
        public sealed class RecvParamFourR
        {
        }

        /// <summary>
        /// Field-less serializable type with the shared ToString chain.
        /// </summary>
        public sealed class JsonRecvParamFourR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public JsonRecvParamFourR()
            {
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamFourR>(this)));
            }
        }

        /// <summary>
        /// Field-less plain reply type.
        /// </summary>
        public sealed class RecvParamTestR
        {
        }

        /// <summary>
        /// Field-less serializable type with the shared ToString chain.
        /// </summary>
        public sealed class JsonRecvParamTestR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public JsonRecvParamTestR()
            {
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamTestR>(this)));
            }
        }

        /// <summary>
        /// Another request type with no fields.
        /// </summary>
        private sealed class CJsonSendParamTest2
        {
        }

        /// <summary>
        /// Field-less plain reply type.
        /// </summary>
        public sealed class RecvParamTest2R
        {
        }

        /// <summary>
        /// Field-less serializable type with the shared ToString chain.
        /// </summary>
        public sealed class JsonRecvParamTest2R : SydeRel.CJSONDataManager.ISerializableJson
        {
            public JsonRecvParamTest2R()
            {
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamTest2R>(this)));
            }
        }

        /// <summary>
        /// Command request made of a name and its arguments. It has no constructor, so cmd and arg
        /// are both null until assigned.
        /// </summary>
        private sealed class CJsonSendParamDevCmd
        {
            public string cmd;	// DEV_CMDで選んだコマンド
            /// <summary>
            /// The arity is not fixed; the array may hold any number of strings or be left null.
            /// </summary>
            public string[] arg;	// DEV_CMDで選んだコマンドについての引数
        }

        /// <summary>
        /// Plain status-only reply for the command.
        /// </summary>
        public sealed class RecvParamDevCmdR
        {
            public Int32 result;	// RESULT_CODE
        }

        /// <summary>
        /// Serializable status reply for the command, with the usual RESULT_CODE accessors.
        /// </summary>
        public sealed class JsonRecvParamDevCmdR : SydeRel.CJSONDataManager.ISerializableJson
        {
            public int result;	// RESULT_CODE

            public JsonRecvParamDevCmdR()
            {
                result = 0;
            }

            public override string ToString()
            {
                return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<JsonRecvParamDevCmdR>(this)));
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        // Mock通信
        public class CJsonMockSendParamErrorNotify
        {
            /// <summary>
            /// The mock classes from here on are public and unsealed, and none of them implement
            /// ISerializableJson or override ToString. Most of them still keep the int result with
            /// RESULT_CODE accessors.
            /// </summary>
            public int result;

            public CJsonMockSendParamErrorNotify()
            {
                // Explicit 0 default, as in the serializable replies.
                result = 0;
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                // Unchecked cast, so an undeclared code is returned as an undefined RESULT_CODE
                // value.
                return (RESULT_CODE)result;
            }
        }
        /// <summary>
        /// Same members and behavior as CJsonMockSendParamErrorNotify, but a separate type.
        /// </summary>
        public class CJsonMockSendParamUndefinedNotify
        {
            public int result;

            public CJsonMockSendParamUndefinedNotify()
            {
                result = 0;
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        // ping
        public class CJsonMockRecvParamPing
        {
        }

        /// <summary>
        /// Mock reply that adds a server_utc string next to the status.
        /// </summary>
        public class CJsonMockSendParamPingR
        {
            public int result;
            public string server_utc;

            public CJsonMockSendParamPingR()
            {
                result = 0;
                // Starts as an empty string rather than null. No format is enforced on whatever
                // text is assigned later.
                server_utc = string.Empty;
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        // dev_client_error
        public class CJsonMockRecvParamDevClientError
        {
            /// <summary>
            /// Error message text. The constructor sets it to an empty string, so it is never null
            /// on a fresh instance.
            /// </summary>
            public string emsg;

            public CJsonMockRecvParamDevClientError()
            {
                emsg = string.Empty;
            }
        }
        /// <summary>
        /// Status-only mock reply for the error report.
        /// </summary>
        public class CJsonMockSendParamDevClientErrorR
        {
            public int result;

            public CJsonMockSendParamDevClientErrorR()
            {
                result = 0;
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        // get_version
        public class CJsonMockRecvParamGetVersion
        {
        }

        /// <summary>
        /// Unlike the other mock replies, this one has no result field and no accessors. It holds
        /// only version strings, URLs and unsigned numbers.
        /// </summary>
        public class CJsonMockSendParamGetVersionR
        {
            public string android_version;
            public string ios_version;
            public string android_url;
            public string ios_url;
            public uint res_version;
            public uint sound_version;
            /// <summary>
            /// Unsigned 32-bit value; the class gives its bits no meaning.
            /// </summary>
            public uint function_flag;

            /// <summary>
            /// Strings start empty and numbers start at 0, so none of these fields is null on
            /// construction.
            /// </summary>
            public CJsonMockSendParamGetVersionR()
            {
                android_version = string.Empty;
                ios_version = string.Empty;
                android_url = string.Empty;
                ios_url = string.Empty;
                res_version = 0;
                sound_version = 0;
                function_flag = 0;
            }
        }

        // session_create
        public class CJsonMockRecvParamSessionCreate
        {
        }

        /// <summary>
        /// Status-only mock reply for session creation.
        /// </summary>
        public class CJsonMockSendParamSessionCreateR
        {
            public int result;

            public CJsonMockSendParamSessionCreateR()
            {
                result = 0;
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        // user_create
        public class CJsonMockRecvParamUserCreate
        {
            /// <summary>
            /// Single Authentication payload field.
            /// </summary>
            public Authentication auth;

            public CJsonMockRecvParamUserCreate()
            {
                // Filled with a new Authentication so that the field is not null before the caller
                // fills it in.
                auth = new Authentication();
            }
        }

        /// <summary>
        /// Status-only mock reply for user creation.
        /// </summary>
        public class CJsonMockSendParamUserCreateR
        {
            public int result;

            public CJsonMockSendParamUserCreateR()
            {
                result = 0;
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        // login
        public class CJsonMockRecvParamLogin
        {
            /// <summary>
            /// Login payload for this request. CJsonMockRecvParamDebugLogin and
            /// CJsonMockRecvParamLoginCheck below declare the same single field.
            /// </summary>
            public Login login;

            public CJsonMockRecvParamLogin()
            {
                // Default-constructed Login so that the field is set on a fresh instance.
                login = new Login();
            }
        }

        /// <summary>
        /// Status-only mock reply for the login request.
        /// </summary>
        public class CJsonMockSendParamLoginR
        {
            public int result;

            public CJsonMockSendParamLoginR()
            {
                result = 0;
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        // debug_login
        public class CJsonMockRecvParamDebugLogin
        {
            public Login login;

            public CJsonMockRecvParamDebugLogin()
            {
                // Default-constructed Login, as in CJsonMockRecvParamLogin.
                login = new Login();
            }
        }

        /// <summary>
        /// Status-only mock reply with the shared accessor pattern.
        /// </summary>
        public class CJsonMockSendParamDebugLoginR
        {
            public int result;

            public CJsonMockSendParamDebugLoginR()
            {
                result = 0;
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        // login_check
        public class CJsonMockRecvParamLoginCheck
        {
            public Login login;

            public CJsonMockRecvParamLoginCheck()
            {
                // Default-constructed Login, as in the two login request classes above.
                login = new Login();
            }
        }

        /// <summary>
        /// Status-only mock reply. It is the last class of the group and follows the same
        /// int-plus-RESULT_CODE accessor pattern.
        /// </summary>
        public class CJsonMockSendParamLoginCheckR
        {
            public int result;

            public CJsonMockSendParamLoginCheckR()
            {
                result = 0;
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }
    }
}
