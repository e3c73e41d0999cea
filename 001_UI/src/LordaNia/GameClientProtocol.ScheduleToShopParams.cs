/*
 * Defines the message classes the client exchanges with the game server for schedules, work,
 * stories, lives, arcade lives, stages, pictures, items and the shop. Each request has a private
 * send class that holds only the fields to be written out, so only code inside GameClientProtocol
 * can build one. Each request is paired with a public receive class carrying an int result and a
 * JSON-side class. The JSON-side class has a constructor that sets defaults, a ToString that
 * serializes the instance, and accessors that convert result between RESULT_CODE and int. Server
 * notifications come as two classes that share field names: the first uses Json-prefixed element
 * types and the JSON-side class uses the plain data types.
 */
using SydeRel;

namespace LordaNia
{
    // ゲームクライアントプロトコル
    public static partial class GameClientProtocol
    {
        #region Notify
        // ワーク一覧の通知


        // JSON用

        public sealed partial class JsonRecvParamNotifyWorkListR
        {
            /// <summary>
            /// Serializes this instance with CJSONDataManager.ToJson, then applies Unescape and
            /// then ToShiftJis to the resulting string. Every ToString in this file uses this same
            /// three-step chain in this order, so any change to it should be made to all of them.
            /// </summary>
            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // ストーリー一覧の通知


        // 通常用

        public sealed class RecvParamNotifyStoryListR
        {
            /// <summary>
            /// Holds JsonStoryData elements, while the JSON-side class below declares the same
            /// field name with StoryData elements. Code moving data between the two classes deals
            /// with two different array types.
            /// </summary>
            public JsonStoryData[] story_list;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyStoryListR
        {
            public JsonRecvParamNotifyStoryListR()
            {
                // Starts as a zero-length array rather than null. Code that reads story_list from
                // a fresh instance sees Length 0 and a foreach runs no iterations instead of
                // throwing a NullReferenceException.
                story_list = new StoryData[0];
            }


            /// <summary>
            /// Same field name as in the class above but with the plain StoryData element type,
            /// which is what ToString serializes.
            /// </summary>
            public StoryData[] story_list;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // ラージLIVE開放要否の通知


        // 通常用

        public sealed class RecvParamNotifyLargeLiveR
        {
            /// <summary>
            /// A byte used as a flag rather than a bool, so any value from 0 to 255 can be stored;
            /// code testing it should decide whether it checks for 1 or for non-zero.
            /// </summary>
            public byte is_open_large_live;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyLargeLiveR
        {
            public JsonRecvParamNotifyLargeLiveR()
            {
                // Explicitly starts the flag at 0, the same value a byte field gets by default, so
                // an instance nobody has filled reads as 0.
                is_open_large_live = 0;
            }


            public byte is_open_large_live;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }
        #endregion

        #region Action
        // スケジュールの決定


        // 送信用

        private sealed class CJsonSendParamActionSetSchedules
        {
            /// <summary>
            /// The only payload of the schedule request; each element is a JsonSetScheduleData, and
            /// an empty array sends no schedules.
            /// </summary>
            public JsonSetScheduleData[] schedule_list;
        }

        // 受信用

        public sealed class RecvParamActionSetSchedulesR
        {
            /// <summary>
            /// The receive class keeps result as a bare int with no conversion helpers; only the
            /// JSON-side class below offers setResult and getResult.
            /// </summary>
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamActionSetSchedulesR
        {
            /// <summary>
            /// Sets result to 0 even though an int field already starts at 0, which makes the
            /// starting value visible; what 0 stands for is fixed by RESULT_CODE, not here.
            /// </summary>
            public JsonRecvParamActionSetSchedulesR()
            {
                result = 0;
            }


            /// <summary>
            /// Kept as int rather than RESULT_CODE, so the serializer sees a plain number and the
            /// enum conversion happens only in the accessors below.
            /// </summary>
            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }

            /// <summary>
            /// Stores the enum member's numeric value. A call to setResult(x) followed by
            /// getResult() returns x for any member whose value fits in an int.
            /// </summary>
            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            /// <summary>
            /// Casts the stored int back without checking that it is a defined RESULT_CODE member.
            /// A number outside the enum comes back as an unnamed enum value rather than raising an
            /// exception, so a switch over named members needs a default branch.
            /// </summary>
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        // スケジュールの実行


        // 送信用

        private sealed class CJsonSendParamActionDoSchedule
        {
            /// <summary>
            /// slot_id is a byte, so only slots 0 to 255 can be expressed. work_id and the two
            /// after_ values are unsigned 32-bit and can never be negative.
            /// </summary>
            public byte slot_id;
            public uint work_id;
            /// <summary>
            /// after_money and after_energy are bare uint values here. In the shop purchase request
            /// below, after_money is instead a JsonMoneyData object.
            /// </summary>
            public uint after_money;
            public uint after_energy;
        }

        // 受信用

        public sealed class RecvParamActionDoScheduleR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamActionDoScheduleR
        {
            public JsonRecvParamActionDoScheduleR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // ワーク終了


        // 送信用

        private sealed class CJsonSendParamActionEndWork
        {
            /// <summary>
            /// combo and score are unsigned totals sent alongside score_list, an array of
            /// JsonScoreData entries.
            /// </summary>
            public uint combo;
            public uint score;
            public JsonScoreData[] score_list;
            /// <summary>
            /// Holds a WORK_RESULT_TYPE as int. Writing it through setWorkResultType keeps the
            /// stored number equal to an enum member's value.
            /// </summary>
            public int work_result_type;

            public void setWorkResultType(WORK_RESULT_TYPE _work_result_type)
            {
                // Same int-backed pattern as setResult: the enum is stored as its number so the
                // payload serializes a numeric field.
                work_result_type = (int)_work_result_type;
            }

            public WORK_RESULT_TYPE getWorkResultType()
            {
                // Casts without a range check, like getResult. For example, if work_result_type
                // holds a number no WORK_RESULT_TYPE member has, the result is an unnamed enum
                // value.
                return (WORK_RESULT_TYPE)work_result_type;
            }
        }

        // 受信用

        public sealed class RecvParamActionEndWorkR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamActionEndWorkR
        {
            public JsonRecvParamActionEndWorkR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // ワーク初回報酬の通知


        // 通常用

        public sealed class RecvParamNotifyWorkFirstRewardR
        {
            /// <summary>
            /// A single reward object rather than a list, unlike the work reward notification
            /// below, which carries an array of the same element type.
            /// </summary>
            public JsonGetItemData first_reward;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyWorkFirstRewardR
        {
            public JsonRecvParamNotifyWorkFirstRewardR()
            {
                // Creates an empty GetItemData so first_reward is never null on a fresh instance
                // and its members can be read without a null check.
                first_reward = new GetItemData();
            }


            public GetItemData first_reward;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // ワークリワードの通知


        // 通常用

        public sealed class RecvParamNotifyWorkRewardR
        {
            public JsonGetItemData[] work_reward_list;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyWorkRewardR
        {
            public JsonRecvParamNotifyWorkRewardR()
            {
                // Zero-length default so a notification that delivers no rewards still yields an
                // array with Length 0.
                work_reward_list = new GetItemData[0];
            }


            public GetItemData[] work_reward_list;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // レッスンパラメータ報酬の通知


        // 通常用

        public sealed class RecvParamNotifyLessonParamRewardR
        {
            public JsonLessonParamData lesson_param_data;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyLessonParamRewardR
        {
            public JsonRecvParamNotifyLessonParamRewardR()
            {
                // Same default pattern as the reward notifications above, but for a single
                // LessonParamData object.
                lesson_param_data = new LessonParamData();
            }


            public LessonParamData lesson_param_data;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // プレイヤーパラメータ報酬の通知


        // 通常用

        public sealed class RecvParamNotifyPlayerParamRewardR
        {
            public JsonPlayerParamData player_param_data;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyPlayerParamRewardR
        {
            public JsonRecvParamNotifyPlayerParamRewardR()
            {
                // A new PlayerParamData replaces null, so reading player_param_data right after
                // construction does not throw.
                player_param_data = new PlayerParamData();
            }


            public PlayerParamData player_param_data;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // errorカウント報酬の通知


        // 通常用

        public sealed class RecvParamNotifyErrorParamR
        {
            /// <summary>
            /// The payload is a whole JsonPlayerData object rather than a single counter field.
            /// </summary>
            public JsonPlayerData player_data;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyErrorParamR
        {
            public JsonRecvParamNotifyErrorParamR()
            {
                // Defaults to a new PlayerData, so the JSON-side instance always has an object to
                // fill or serialize.
                player_data = new PlayerData();
            }


            public PlayerData player_data;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // ストーリー終了


        // 送信用

        private sealed class CJsonSendParamActionEndStory
        {
            /// <summary>
            /// The request's only field. CheckStory further below sends the same single uint
            /// story_id shape through its own class.
            /// </summary>
            public uint story_id;
        }

        // 受信用

        public sealed class RecvParamActionEndStoryR
        {
            /// <summary>
            /// Like every receive class in this file, only the int result comes back; the caller
            /// interprets it through RESULT_CODE.
            /// </summary>
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamActionEndStoryR
        {
            public JsonRecvParamActionEndStoryR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // ライブリスト取得


        // 送信用

        private sealed class CJsonSendParamGetLiveList
        {
        }

        // 受信用

        public sealed class RecvParamGetLiveListR
        {
            /// <summary>
            /// The request class for this call declares no fields, so it serializes an object
            /// without members, and this int is the reply's only field.
            /// </summary>
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamGetLiveListR
        {
            public JsonRecvParamGetLiveListR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }

            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }

            /// <summary>
            /// Unchecked cast back to RESULT_CODE, the same as in the other JSON-side reply
            /// classes.
            /// </summary>
            public RESULT_CODE getResult()
            {
                return (RESULT_CODE)result;
            }
        }

        // ライブ開始


        // 送信用

        private sealed class CJsonSendParamActionBeginLive
        {
            /// <summary>
            /// music_uniq_id, support_user_id and deck_id are unsigned identifiers. This request
            /// names a deck by deck_id, whereas the arcade begin request below sends deck_char_list
            /// instead.
            /// </summary>
            public uint music_uniq_id;
            public uint support_user_id;
            public uint deck_id;
            /// <summary>
            /// An array, so several items can be used at live start. The continue request below
            /// sends a single use_item instead.
            /// </summary>
            public JsonUseItemData[] use_item_list;
        }

        // 受信用

        public sealed class RecvParamActionBeginLiveR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamActionBeginLiveR
        {
            public JsonRecvParamActionBeginLiveR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // ライブ終了


        // 送信用

        private sealed class CJsonSendParamActionEndLive
        {
            /// <summary>
            /// This request and the arcade end request below declare the same eight fields and the
            /// same rank accessors, so a change to one payload has an exact counterpart to compare
            /// against.
            /// </summary>
            public uint combo;
            public uint score;
            public JsonScoreData[] score_list;
            public JsonSkillData[] skill_list;
            public JsonUseItemData[] use_item_list;
            /// <summary>
            /// is_special is a byte flag like is_open_large_live above. after_rand_idx is unsigned
            /// and is sent as is.
            /// </summary>
            public byte is_special;
            public uint after_rand_idx;
            /// <summary>
            /// Stores a LIVE_CLEAR_RANK as int. Set it through setLiveClearRank so the number
            /// matches an enum member.
            /// </summary>
            public int live_clear_rank;

            public void setLiveClearRank(LIVE_CLEAR_RANK _live_clear_rank)
            {
                live_clear_rank = (int)_live_clear_rank;
            }

            public LIVE_CLEAR_RANK getLiveClearRank()
            {
                // Returns the stored number cast to LIVE_CLEAR_RANK without validation.
                return (LIVE_CLEAR_RANK)live_clear_rank;
            }
        }

        // 受信用

        public sealed class RecvParamActionEndLiveR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamActionEndLiveR
        {
            public JsonRecvParamActionEndLiveR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // ライブコンティニュー


        // 送信用

        private sealed class CJsonSendParamActionContinueLive
        {
            /// <summary>
            /// A single JsonUseItemData, not an array: one continue consumes the one item described
            /// here.
            /// </summary>
            public JsonUseItemData use_item;
        }

        // 受信用

        public sealed class RecvParamActionContinueLiveR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamActionContinueLiveR
        {
            public JsonRecvParamActionContinueLiveR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // 楽曲一覧の通知


        // 通常用

        public sealed class RecvParamNotifyMusicListR
        {
            public JsonMusicData[] music_list;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyMusicListR
        {
            public JsonRecvParamNotifyMusicListR()
            {
                // Empty by default; a fresh instance reports zero songs rather than a null list.
                music_list = new MusicData[0];
            }


            public MusicData[] music_list;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // ライブアイテム一覧の通知


        // 通常用

        public sealed class RecvParamNotifyLiveItemListR
        {
            public JsonItemData[] item_list;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyLiveItemListR
        {
            public JsonRecvParamNotifyLiveItemListR()
            {
                // Same empty-array default for the live item list, with ItemData elements on this
                // side and JsonItemData on the other.
                item_list = new ItemData[0];
            }


            public ItemData[] item_list;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // ワーク解放一覧の通知


        // 通常用

        public sealed class RecvParamNotifyWorkOpenListR
        {
            /// <summary>
            /// Unlike the other notification pairs, both classes use the same plain uint element
            /// type for this list, so no element conversion is involved.
            /// </summary>
            public uint[] work_id_list;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyWorkOpenListR
        {
            public JsonRecvParamNotifyWorkOpenListR()
            {
                // Zero-length default, so a notification with no opened work entries still gives
                // Length 0.
                work_id_list = new uint[0];
            }


            public uint[] work_id_list;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // アーケードライブ開始


        // 送信用

        private sealed class CJsonSendParamActionBeginArcadeLive
        {
            public uint music_uniq_id;
            public uint stage_uniq_id;
            /// <summary>
            /// deck_char_list and camera_set_list carry per-character and camera entries that the
            /// plain BeginLive request has no fields for.
            /// </summary>
            public JsonDeckCharData[] deck_char_list;
            public JsonUseItemData[] use_item_list;
            public JsonCameraSet[] camera_set_list;
            /// <summary>
            /// The only signed numeric field in this request, so unlike the uint fields around it,
            /// after_arcade_energy can carry a negative value. arcade_energy_update_ut is unsigned.
            /// </summary>
            public int after_arcade_energy;
            public uint arcade_energy_update_ut;
        }

        // 受信用

        public sealed class RecvParamActionBeginArcadeLiveR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamActionBeginArcadeLiveR
        {
            public JsonRecvParamActionBeginArcadeLiveR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // アーケードライブ終了


        // 送信用

        private sealed class CJsonSendParamActionEndArcadeLive
        {
            public uint combo;
            public uint score;
            public JsonScoreData[] score_list;
            public JsonSkillData[] skill_list;
            public JsonUseItemData[] use_item_list;
            public byte is_special;
            public uint after_rand_idx;
            public int live_clear_rank;

            /// <summary>
            /// Same int-backed enum setter as in the plain EndLive request above.
            /// </summary>
            public void setLiveClearRank(LIVE_CLEAR_RANK _live_clear_rank)
            {
                live_clear_rank = (int)_live_clear_rank;
            }

            public LIVE_CLEAR_RANK getLiveClearRank()
            {
                // Unchecked cast back to LIVE_CLEAR_RANK, identical to the plain live version.
                return (LIVE_CLEAR_RANK)live_clear_rank;
            }
        }

        // 受信用

        public sealed class RecvParamActionEndArcadeLiveR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamActionEndArcadeLiveR
        {
            public JsonRecvParamActionEndArcadeLiveR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // ステージ一覧取得


        // 送信用

        private sealed class CJsonSendParamGetStageList
        {
        }

        // 受信用

        public sealed class RecvParamGetStageListR
        {
            /// <summary>
            /// The stage list request has no fields; this reply field is the result code only.
            /// </summary>
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamGetStageListR
        {
            public JsonRecvParamGetStageListR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // アーケードLIVEリスト取得


        // 送信用

        private sealed class CJsonSendParamGetArcadeLiveList
        {
        }

        // 受信用

        public sealed class RecvParamGetArcadeLiveListR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamGetArcadeLiveListR
        {
            public JsonRecvParamGetArcadeLiveListR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // アケードリワードの通知


        // 通常用

        public sealed class RecvParamNotifyArcadeRewardR
        {
            /// <summary>
            /// Arcade rewards arrive as JsonGetItemData elements here and as GetItemData in the
            /// JSON-side class.
            /// </summary>
            public JsonGetItemData[] get_item_list;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyArcadeRewardR
        {
            public JsonRecvParamNotifyArcadeRewardR()
            {
                // Zero-length default so an arcade result with no items still produces an empty
                // array.
                get_item_list = new GetItemData[0];
            }


            public GetItemData[] get_item_list;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // アーケードプレイヤーパラメータ報酬の通知


        // 通常用

        public sealed class RecvParamNotifyArcadePlayerParamRewardR
        {
            public JsonArcadePlayerParamData arcade_player_param_data;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyArcadePlayerParamRewardR
        {
            public JsonRecvParamNotifyArcadePlayerParamRewardR()
            {
                // A fresh ArcadePlayerParamData stands in for null until a notification fills it.
                arcade_player_param_data = new ArcadePlayerParamData();
            }


            public ArcadePlayerParamData arcade_player_param_data;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // ステージ一覧の通知


        // 通常用

        public sealed class RecvParamNotifyStageListR
        {
            public JsonStageData[] stage_list;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyStageListR
        {
            public JsonRecvParamNotifyStageListR()
            {
                // Empty StageData array by default; its counterpart above declares JsonStageData
                // elements under the same field name.
                stage_list = new StageData[0];
            }


            public StageData[] stage_list;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // アイビスリスト取得


        // 送信用

        private sealed class CJsonSendParamGetPictureList
        {
        }

        // 受信用

        public sealed class RecvParamGetPictureListR
        {
            /// <summary>
            /// The picture list request has no fields, and the reply exposes only this result.
            /// </summary>
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamGetPictureListR
        {
            public JsonRecvParamGetPictureListR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // ストーリーログリスト取得


        // 送信用

        private sealed class CJsonSendParamGetStoryLogAll
        {
        }

        // 受信用

        public sealed class RecvParamGetStoryLogAllR
        {
            /// <summary>
            /// Same empty-request, result-only shape as the other list fetches in this file.
            /// </summary>
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamGetStoryLogAllR
        {
            public JsonRecvParamGetStoryLogAllR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // ストーリー再生記録


        // 送信用

        private sealed class CJsonSendParamCheckStory
        {
            /// <summary>
            /// Carries only the story id, the same field name and type as the story end request
            /// above.
            /// </summary>
            public uint story_id;
        }

        // 受信用

        public sealed class RecvParamCheckStoryR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamCheckStoryR
        {
            public JsonRecvParamCheckStoryR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // メインストーリーログ一覧の通知


        // 通常用

        public sealed class RecvParamNotifyMainStoryLogR
        {
            /// <summary>
            /// Main, SP and event story logs are separate notifications, each with its own element
            /// type: JsonStoryData, JsonSpStoryData and JsonEventStoryData.
            /// </summary>
            public JsonStoryData[] main_story_log_list;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyMainStoryLogR
        {
            public JsonRecvParamNotifyMainStoryLogR()
            {
                // Starts empty so a player with no main story log gets Length 0.
                main_story_log_list = new StoryData[0];
            }


            public StoryData[] main_story_log_list;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // SPストーリーログ一覧の通知


        // 通常用

        public sealed class RecvParamNotifySpStoryLogR
        {
            public JsonSpStoryData[] sp_story_log_list;
        }

        // JSON用

        public sealed class JsonRecvParamNotifySpStoryLogR
        {
            public JsonRecvParamNotifySpStoryLogR()
            {
                // Same empty default for the SP story log, using SpStoryData elements.
                sp_story_log_list = new SpStoryData[0];
            }


            public SpStoryData[] sp_story_log_list;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // イベントストーリーログ一覧の通知


        // 通常用

        public sealed class RecvParamNotifyEventStoryLogR
        {
            public JsonEventStoryData[] event_story_log_list;
        }

        // JSON用

        public sealed class JsonRecvParamNotifyEventStoryLogR
        {
            public JsonRecvParamNotifyEventStoryLogR()
            {
                // Same empty default for the event story log, using EventStoryData elements.
                event_story_log_list = new EventStoryData[0];
            }


            public EventStoryData[] event_story_log_list;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }
        }

        // アイテムリスト取得


        // 送信用

        private sealed class CJsonSendParamGetItemList
        {
        }

        // 受信用

        public sealed class RecvParamGetItemListR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamGetItemListR
        {
            public JsonRecvParamGetItemListR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // アイテム閲覧記録


        // 送信用

        private sealed class CJsonSendParamCheckItem
        {
            /// <summary>
            /// A string, while every other identifier in this file is a uint, so the item id is
            /// passed as text and can be null if never assigned.
            /// </summary>
            public string item_uniq_id;
        }

        // 受信用

        public sealed class RecvParamCheckItemR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamCheckItemR
        {
            public JsonRecvParamCheckItemR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // アイテム使用


        // 送信用

        private sealed class CJsonSendParamActionUseItem
        {
            /// <summary>
            /// A single item per use request. The extra variant below adds item_use_type to the
            /// same use_item field.
            /// </summary>
            public JsonUseItemData use_item;
        }

        // 受信用

        public sealed class RecvParamActionUseItemR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamActionUseItemR
        {
            public JsonRecvParamActionUseItemR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // 特殊アイテム使用


        // 送信用

        private sealed class CJsonSendParamActionUseItemExtra
        {
            public JsonUseItemData use_item;
            /// <summary>
            /// Holds an ITEM_USE_TYPE as int, filled by setItemUseType so it serializes as a
            /// number.
            /// </summary>
            public int item_use_type;

            public void setItemUseType(ITEM_USE_TYPE _item_use_type)
            {
                item_use_type = (int)_item_use_type;
            }

            public ITEM_USE_TYPE getItemUseType()
            {
                // Casts back without checking; an undefined number yields an unnamed
                // ITEM_USE_TYPE.
                return (ITEM_USE_TYPE)item_use_type;
            }
        }

        // 受信用

        public sealed class RecvParamActionUseItemExtraR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamActionUseItemExtraR
        {
            public JsonRecvParamActionUseItemExtraR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // アイテム売却


        // 送信用

        private sealed class CJsonSendParamActionSellItem
        {
            /// <summary>
            /// The sold item is described with the same JsonUseItemData type that the use requests
            /// send.
            /// </summary>
            public JsonUseItemData sell_item;
        }

        // 受信用

        public sealed class RecvParamActionSellItemR
        {
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamActionSellItemR
        {
            public JsonRecvParamActionSellItemR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // ショップアイテムリスト


        // 送信用

        private sealed class CJsonSendParamGetShopList
        {
        }

        // 受信用

        public sealed class RecvParamGetShopListR
        {
            /// <summary>
            /// The shop list request has no fields; this reply carries only the result code.
            /// </summary>
            public int result;
        }

        // JSON用

        public sealed class JsonRecvParamGetShopListR
        {
            public JsonRecvParamGetShopListR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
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

        // ショップアイテム購入


        // 送信用

        private sealed class CJsonSendParamActionBuyGameShop
        {
            /// <summary>
            /// lineup_id selects the shop entry and buy_count is unsigned, so a negative quantity
            /// cannot be expressed.
            /// </summary>
            public uint lineup_id;
            public uint buy_count;
            /// <summary>
            /// after_money is a JsonMoneyData object and after_item a JsonGetItemData, structured
            /// values unlike the bare uint after_money in the schedule request.
            /// </summary>
            public JsonMoneyData after_money;
            public JsonGetItemData after_item;
        }


        // 受信用

        public sealed class RecvParamActionBuyGameShopR
        {
            public int result;
        }


        public sealed partial class JsonRecvParamActionBuyGameShopR
        {
            /// <summary>
            /// Defaults result to 0 like the other JSON-side reply classes.
            /// </summary>
            public JsonRecvParamActionBuyGameShopR()
            {
                result = 0;
            }


            public int result;

            public override string ToString()
            {
                return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
            }

            /// <summary>
            /// Stores the enum member's numeric value in result, which ToString then serializes as
            /// a plain number.
            /// </summary>
            public void setResult(RESULT_CODE _result)
            {
                result = (int)_result;
            }
        }

        #endregion

    }
}
