#pragma warning disable 162
using SydeRel;
using UI.MessageBox;
using UnityEngine;

namespace LordaNia
{
    public static partial class GameClientProtocol
    {
        /// <summary>
        /// Members take the implicit values NO_DATA 0, PARAM_BROKEN 1 and RPC_UNKNOWN 2, so
        /// inserting or reordering members shifts those numbers, while adding members after
        /// RPC_UNKNOWN keeps them. A default ERROR_REASON is NO_DATA.
        /// </summary>
        public enum ERROR_REASON
        {
            //! エラー要因は不明（通信エラー等）
            NO_DATA,

            //! パラメータが不正な為不明なエラー
            PARAM_BROKEN,

            RPC_UNKNOWN
        }

        /// <summary>
        /// Has no fields, so a message of this kind is told apart by its type alone.
        /// </summary>
        public class CJsonMockRecvParamGetMissionList
        {
            
            public CJsonMockRecvParamGetMissionList()
            {
             
            }
            
        }


        /// <summary>
        /// result starts at 0 and is stored as an int rather than as RESULT_CODE, so it reads as
        /// (RESULT_CODE)0 until setResult runs.
        /// </summary>
        public class CJsonMockSendParamGetMissionListR
        {
            
            public int result;


            public CJsonMockSendParamGetMissionListR()
            {
            
                result = 0;
            }
            
            /// <summary>
            /// Stores the enum's underlying value; e.g. a member whose value is 3 leaves result at
            /// 3.
            /// </summary>
            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }
            
            /// <summary>
            /// The cast cannot fail: an int that matches no RESULT_CODE member comes back as that
            /// raw value.
            /// </summary>
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
            
        }


        /// <summary>
        /// mission_list starts as a zero-length array, so on a fresh instance Length is 0 and a
        /// foreach over it runs no iterations.
        /// </summary>
        public class CJsonMockSendParamNotifyMissionListR
        {
            
            public MissionData[] mission_list;


            public CJsonMockSendParamNotifyMissionListR()
            {
            
                mission_list = new MissionData[0];
            }
            
        }


        /// <summary>
        /// Same shape as the mission list class, but the field is named event_mission_list; it also
        /// starts empty.
        /// </summary>
        public class CJsonMockSendParamNotifyEventMissionListR
        {
            
            public MissionData[] event_mission_list;


            public CJsonMockSendParamNotifyEventMissionListR()
            {
            
                event_mission_list = new MissionData[0];
            }
            
        }


        /// <summary>
        /// mission_clear_list holds MissionClearData rather than MissionData and starts empty as
        /// well.
        /// </summary>
        public class CJsonMockSendParamNotifyMissionClearListR
        {
            
            public MissionClearData[] mission_clear_list;


            public CJsonMockSendParamNotifyMissionClearListR()
            {
            
                mission_clear_list = new MissionClearData[0];
            }
            
        }

        /// <summary>
        /// No fields; this request is identified only by its type.
        /// </summary>
        public class CJsonMockRecvParamGetEventList
        {
            
            public CJsonMockRecvParamGetEventList()
            {
             
            }
            
        }


        /// <summary>
        /// Uses the same int-backed result as the mission list reply: 0 after construction, then
        /// written and read through RESULT_CODE.
        /// </summary>
        public class CJsonMockSendParamGetEventListR
        {
            
            public int result;


            public CJsonMockSendParamGetEventListR()
            {
            
                result = 0;
            }
            
            /// <summary>
            /// Overwrites any earlier value; calling it twice keeps only the second code.
            /// </summary>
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
        /// The three request fields all start at 0. event_type is a byte, so it can hold only 0 to
        /// 255.
        /// </summary>
        public class CJsonMockRecvParamGetEventDetail
        {
            
            public byte event_type;
            public uint event_id;
            public int week_type;


            public CJsonMockRecvParamGetEventDetail()
            {
            
                event_type = 0;
                event_id = 0;
                week_type = 0;
            }
            
            /// <summary>
            /// Writes the WEEK_TYPE's underlying value into week_type; getWeekType casts it back
            /// without checking its range.
            /// </summary>
            public void setWeekType(WEEK_TYPE _week_type)
            {
                week_type = (int)_week_type;
            }
            
            public WEEK_TYPE getWeekType()
            {
                return (WEEK_TYPE)week_type;
            }
            
        }


        /// <summary>
        /// A result-only reply; its result is read with getResult once it has been filled.
        /// </summary>
        public class CJsonMockSendParamGetEventDetailR
        {
            
            public int result;


            public CJsonMockSendParamGetEventDetailR()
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


        /// <summary>
        /// work_id sits beside event_type and event_id, and all three start at 0.
        /// </summary>
        public class CJsonMockRecvParamActionDoEvent
        {
            
            public byte event_type;
            public uint event_id;
            public uint work_id;


            public CJsonMockRecvParamActionDoEvent()
            {
            
                event_type = 0;
                event_id = 0;
                work_id = 0;
            }
            
        }


        public class CJsonMockSendParamActionDoEventR
        {
            
            public int result;


            public CJsonMockSendParamActionDoEventR()
            {
            
                result = 0;
            }
            
            /// <summary>
            /// Same int conversion as the other setResult methods in this file.
            /// </summary>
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
        /// live_begin_data is given a new LiveBeginData in the constructor, so it is not null on a
        /// new instance.
        /// </summary>
        public class CJsonMockRecvParamActionBeginEventLive
        {
            
            public byte event_type;
            public uint event_id;
            public LiveBeginData live_begin_data;


            public CJsonMockRecvParamActionBeginEventLive()
            {
            
                event_type = 0;
                event_id = 0;
                live_begin_data = new LiveBeginData();
            }
            
        }


        public class CJsonMockSendParamActionBeginEventLiveR
        {
            
            public int result;


            public CJsonMockSendParamActionBeginEventLiveR()
            {
            
                result = 0;
            }
            
            /// <summary>
            /// Writes the RESULT_CODE as its int value; getResult below reverses the cast.
            /// </summary>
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
        /// Pairs the event keys with a LiveScore that the constructor creates.
        /// </summary>
        public class CJsonMockRecvParamActionEndEventLive
        {
            
            public byte event_type;
            public uint event_id;
            public LiveScore live_score;


            public CJsonMockRecvParamActionEndEventLive()
            {
            
                event_type = 0;
                event_id = 0;
                live_score = new LiveScore();
            }
            
        }


        public class CJsonMockSendParamActionEndEventLiveR
        {
            
            public int result;


            public CJsonMockSendParamActionEndEventLiveR()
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


        /// <summary>
        /// No fields.
        /// </summary>
        public class CJsonMockRecvParamGetRankingEventList
        {
            
            public CJsonMockRecvParamGetRankingEventList()
            {
             
            }
            
        }


        public class CJsonMockSendParamGetRankingEventListR
        {
            
            public int result;


            public CJsonMockSendParamGetRankingEventListR()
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


        /// <summary>
        /// Pairs one EventLargeInfo with an EventInfo array: the info starts as a new instance and
        /// the array starts empty.
        /// </summary>
        public class CJsonMockSendParamNotifyEventListR
        {
            
            public EventLargeInfo event_large_info;
            public EventInfo[] event_info_list;


            public CJsonMockSendParamNotifyEventListR()
            {
            
                event_large_info = new EventLargeInfo();
                event_info_list = new EventInfo[0];
            }
            
        }


        /// <summary>
        /// Same fields and defaults as CJsonMockSendParamNotifyEventListR, but a separate type, so
        /// neither can be passed where the other is expected.
        /// </summary>
        public class CJsonMockSendParamNotifyWorkTypeEventListR
        {
            
            public EventLargeInfo event_large_info;
            public EventInfo[] event_info_list;


            public CJsonMockSendParamNotifyWorkTypeEventListR()
            {
            
                event_large_info = new EventLargeInfo();
                event_info_list = new EventInfo[0];
            }
            
        }


        /// <summary>
        /// ranking_info_list starts as an empty RankingInfo array.
        /// </summary>
        public class CJsonMockSendParamNotifyWorkTypeRankingListR
        {
            
            public RankingInfo[] ranking_info_list;


            public CJsonMockSendParamNotifyWorkTypeRankingListR()
            {
            
                ranking_info_list = new RankingInfo[0];
            }
            
        }


        /// <summary>
        /// work_list starts as an empty WorkData array.
        /// </summary>
        public class CJsonMockSendParamNotifyEventWorkListR
        {
            
            public WorkData[] work_list;


            public CJsonMockSendParamNotifyEventWorkListR()
            {
            
                work_list = new WorkData[0];
            }
            
        }


        /// <summary>
        /// before_ranking_point and after_ranking_point are built as two separate RankingPoint
        /// instances.
        /// </summary>
        public class CJsonMockSendParamNotifyEventWorkRewardR
        {
            
            public RankingPoint before_ranking_point;
            public RankingPoint after_ranking_point;


            public CJsonMockSendParamNotifyEventWorkRewardR()
            {
            
                before_ranking_point = new RankingPoint();
                after_ranking_point = new RankingPoint();
            }
            
        }


        /// <summary>
        /// index and count are plain ints that both start at 0, and nothing here checks their
        /// range.
        /// </summary>
        public class CJsonMockRecvParamGetRankingAll
        {
            
            public byte event_type;
            public uint event_id;
            public int index;
            public int count;


            public CJsonMockRecvParamGetRankingAll()
            {
            
                event_type = 0;
                event_id = 0;
                index = 0;
                count = 0;
            }
            
        }


        public class CJsonMockSendParamGetRankingAllR
        {
            
            public int result;


            public CJsonMockSendParamGetRankingAllR()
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


        /// <summary>
        /// Carries only the two event keys; unlike the detail request below, it has no target user
        /// id.
        /// </summary>
        public class CJsonMockRecvParamGetRankingMe
        {
            
            public byte event_type;
            public uint event_id;


            public CJsonMockRecvParamGetRankingMe()
            {
            
                event_type = 0;
                event_id = 0;
            }
            
        }


        public class CJsonMockSendParamGetRankingMeR
        {
            
            public int result;


            public CJsonMockSendParamGetRankingMeR()
            {
            
                result = 0;
            }
            
            /// <summary>
            /// Stores the code as an int in result.
            /// </summary>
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
        /// target_user_id is added to the event keys and, like them, starts at 0.
        /// </summary>
        public class CJsonMockRecvParamGetRankingDetail
        {
            
            public byte event_type;
            public uint event_id;
            public uint target_user_id;


            public CJsonMockRecvParamGetRankingDetail()
            {
            
                event_type = 0;
                event_id = 0;
                target_user_id = 0;
            }
            
        }


        public class CJsonMockSendParamGetRankingDetailR
        {
            
            public int result;


            public CJsonMockSendParamGetRankingDetailR()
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


        /// <summary>
        /// Carries the same two event keys as the ranking-me request.
        /// </summary>
        public class CJsonMockRecvParamGetRankingPointList
        {
            
            public byte event_type;
            public uint event_id;


            public CJsonMockRecvParamGetRankingPointList()
            {
            
                event_type = 0;
                event_id = 0;
            }
            
        }


        public class CJsonMockSendParamGetRankingPointListR
        {
            
            public int result;


            public CJsonMockSendParamGetRankingPointListR()
            {
            
                result = 0;
            }
            
            /// <summary>
            /// The int conversion matches every other setResult here.
            /// </summary>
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
        /// Same two event keys, both 0 until they are set.
        /// </summary>
        public class CJsonMockRecvParamCheckRankingReward
        {
            
            public byte event_type;
            public uint event_id;


            public CJsonMockRecvParamCheckRankingReward()
            {
            
                event_type = 0;
                event_id = 0;
            }
            
        }


        public class CJsonMockSendParamCheckRankingRewardR
        {
            
            public int result;


            public CJsonMockSendParamCheckRankingRewardR()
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


        /// <summary>
        /// ranking_list starts as an empty RankingData array.
        /// </summary>
        public class CJsonMockSendParamNotifyRankingListR
        {
            
            public RankingData[] ranking_list;


            public CJsonMockSendParamNotifyRankingListR()
            {
            
                ranking_list = new RankingData[0];
            }
            
        }


        /// <summary>
        /// ranking_data_detail is a single RankingDataDetail, not an array, and the constructor
        /// creates it.
        /// </summary>
        public class CJsonMockSendParamNotifyRankingDataR
        {
            
            public RankingDataDetail ranking_data_detail;


            public CJsonMockSendParamNotifyRankingDataR()
            {
            
                ranking_data_detail = new RankingDataDetail();
            }
            
        }


        /// <summary>
        /// ranking_point_list starts empty.
        /// </summary>
        public class CJsonMockSendParamNotifyRankingPointListR
        {
            
            public RankingPoint[] ranking_point_list;


            public CJsonMockSendParamNotifyRankingPointListR()
            {
            
                ranking_point_list = new RankingPoint[0];
            }
            
        }


        /// <summary>
        /// ranking_result_list starts empty.
        /// </summary>
        public class CJsonMockSendParamNotifyRankingResultListR
        {
            
            public RankingResult[] ranking_result_list;


            public CJsonMockSendParamNotifyRankingResultListR()
            {
            
                ranking_result_list = new RankingResult[0];
            }
            
        }


        /// <summary>
        /// Holds no fields.
        /// </summary>
        public class CJsonMockRecvParamTest
        {
            
            public CJsonMockRecvParamTest()
            {
             
            }
            
        }


        /// <summary>
        /// CJsonMockSendParamOneR through CJsonMockSendParamFourR are all empty and differ only by
        /// type.
        /// </summary>
        public class CJsonMockSendParamOneR
        {
            
            public CJsonMockSendParamOneR()
            {
             
            }
            
        }


        public class CJsonMockSendParamTwoR
        {
            
            public CJsonMockSendParamTwoR()
            {
             
            }
            
        }


        public class CJsonMockSendParamThreeR
        {
            
            public CJsonMockSendParamThreeR()
            {
             
            }
            
        }


        public class CJsonMockSendParamFourR
        {
            
            public CJsonMockSendParamFourR()
            {
             
            }
            
        }


        /// <summary>
        /// No fields.
        /// </summary>
        public class CJsonMockSendParamTestR
        {
            
            public CJsonMockSendParamTestR()
            {
             
            }
            
        }


        /// <summary>
        /// No fields; it differs from CJsonMockRecvParamTest only by type.
        /// </summary>
        public class CJsonMockRecvParamTest2
        {
            
            public CJsonMockRecvParamTest2()
            {
             
            }
            
        }


        /// <summary>
        /// No fields.
        /// </summary>
        public class CJsonMockSendParamTest2R
        {
            
            public CJsonMockSendParamTest2R()
            {
             
            }
            
        }


        /// <summary>
        /// cmd and arg start as an empty string and a zero-length array, so neither is null on a
        /// fresh instance.
        /// </summary>
        public class CJsonMockRecvParamDevCmd
        {
            
            public string cmd;
            public string[] arg;


            public CJsonMockRecvParamDevCmd()
            {
            
                cmd = string.Empty;
                arg = new string[0];
            }
            
        }


        /// <summary>
        /// A result-only reply for the dev command, using the same int-backed result field.
        /// </summary>
        public class CJsonMockSendParamDevCmdR
        {
            
            public int result;


            public CJsonMockSendParamDevCmdR()
            {
            
                result = 0;
            }
            
            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }
            
            /// <summary>
            /// Returns (RESULT_CODE)0 when setResult has not been called.
            /// </summary>
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
            
        }
    
    }

    /// <summary>
    /// Extension methods over the RPC enum and its int form.
    /// </summary>
    public static class RPCUtils
    {
        /// <summary>
        /// Returns the ContainsAny check of self against RPC.PING and RPC.DEV_CLIENT_ERROR; to add
        /// an RPC to this group, list it in that call.
        /// </summary>
        public static bool IsIgnoreSync(this RPC self)
        {
            return self.ContainsAny(
                RPC.PING,
                RPC.DEV_CLIENT_ERROR
            );
        }

        /// <summary>
        /// Casts the int to RPC first, which accepts any int value, and then runs the same check;
        /// e.g. an int holding RPC.PING's value gives the same answer as RPC.PING.
        /// </summary>
        public static bool IsIgnoreSync(this int self)
        {
            return ((RPC) self).IsIgnoreSync();
        }

    }

}
