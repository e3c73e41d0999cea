/*
 * Holds fixed, ordered arrays of values for enum types from SydeRel, one static class per enum,
 * each exposing List and ListWithoutNon. ListWithoutNon drops NON when List contains it; otherwise
 * it is a separate array with the same values. The properties return the stored arrays themselves:
 * readonly guards only the field reference, so a caller writing into an element changes it for
 * every later caller. WorkTypeUtils, WorkResultTypeUtils, MoneyTypeUtils and StoryTypeUtils also
 * add extension methods that map a value to a sprite name, star count, label, item type or tag,
 * with an empty string, zero or ITEM_TYPE.NON for values they don't list.
 */
using System.Collections.Generic;
using SydeRel;
namespace LordaNia
{
	/// <summary>
	/// 順位算出に使用するランク。
	/// </summary>
	public static class LiveClearRankUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly LIVE_CLEAR_RANK[] mList = new LIVE_CLEAR_RANK[] {
			LIVE_CLEAR_RANK.NON,
			LIVE_CLEAR_RANK.D,
			LIVE_CLEAR_RANK.C,
			LIVE_CLEAR_RANK.B,
			LIVE_CLEAR_RANK.A,
			LIVE_CLEAR_RANK.S,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly LIVE_CLEAR_RANK[] mListWithoutNon = new LIVE_CLEAR_RANK[] {
			LIVE_CLEAR_RANK.D,
			LIVE_CLEAR_RANK.C,
			LIVE_CLEAR_RANK.B,
			LIVE_CLEAR_RANK.A,
			LIVE_CLEAR_RANK.S,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static LIVE_CLEAR_RANK[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static LIVE_CLEAR_RANK[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// 可能な条件タイプ。
	/// </summary>
	public static class ConditionTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly CONDITION_TYPE[] mList = new CONDITION_TYPE[] {
			CONDITION_TYPE.NON,
			CONDITION_TYPE.EQUAL_TYPE1,
			CONDITION_TYPE.EQUAL_TYPE2,
			CONDITION_TYPE.EQUAL_TYPE3,
			CONDITION_TYPE.EQUAL_ATTRIBUTE,
			CONDITION_TYPE.MAX_LEVEL,
			CONDITION_TYPE.UPPER_LEVEL,
			CONDITION_TYPE.DOWNER_LEVEL,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly CONDITION_TYPE[] mListWithoutNon = new CONDITION_TYPE[] {
			CONDITION_TYPE.EQUAL_TYPE1,
			CONDITION_TYPE.EQUAL_TYPE2,
			CONDITION_TYPE.EQUAL_TYPE3,
			CONDITION_TYPE.EQUAL_ATTRIBUTE,
			CONDITION_TYPE.MAX_LEVEL,
			CONDITION_TYPE.UPPER_LEVEL,
			CONDITION_TYPE.DOWNER_LEVEL,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static CONDITION_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static CONDITION_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// ライブ終了トリガータイプ。
	/// </summary>
	public static class EndTriggerTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly END_TRIGGER_TYPE[] mList = new END_TRIGGER_TYPE[] {
			END_TRIGGER_TYPE.NON,
			END_TRIGGER_TYPE.PROMPT,
			END_TRIGGER_TYPE.COMBO_END,
			END_TRIGGER_TYPE.TIMER,
			END_TRIGGER_TYPE.JUDGE_COUNT,
			END_TRIGGER_TYPE.CHORUS_END,
			END_TRIGGER_TYPE.APPEAL_END,
			END_TRIGGER_TYPE.LIVE_END,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly END_TRIGGER_TYPE[] mListWithoutNon = new END_TRIGGER_TYPE[] {
			END_TRIGGER_TYPE.PROMPT,
			END_TRIGGER_TYPE.COMBO_END,
			END_TRIGGER_TYPE.TIMER,
			END_TRIGGER_TYPE.JUDGE_COUNT,
			END_TRIGGER_TYPE.CHORUS_END,
			END_TRIGGER_TYPE.APPEAL_END,
			END_TRIGGER_TYPE.LIVE_END,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static END_TRIGGER_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static END_TRIGGER_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// パーティクル放出タイプ。
	/// </summary>
	public static class EffectEmitTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly EFFECT_EMIT_TYPE[] mList = new EFFECT_EMIT_TYPE[] {
			EFFECT_EMIT_TYPE.LAUNCH,
			EFFECT_EMIT_TYPE.JET,
			EFFECT_EMIT_TYPE.FALL,
			EFFECT_EMIT_TYPE.SMOKE,
			EFFECT_EMIT_TYPE.BUBBLE,
			EFFECT_EMIT_TYPE.NON,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly EFFECT_EMIT_TYPE[] mListWithoutNon = new EFFECT_EMIT_TYPE[] {
			EFFECT_EMIT_TYPE.LAUNCH,
			EFFECT_EMIT_TYPE.JET,
			EFFECT_EMIT_TYPE.FALL,
			EFFECT_EMIT_TYPE.SMOKE,
			EFFECT_EMIT_TYPE.BUBBLE,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static EFFECT_EMIT_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static EFFECT_EMIT_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// タップの種類。
	/// </summary>
	public static class TapTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly TAP_TYPE[] mList = new TAP_TYPE[] {
			TAP_TYPE.NORMAL,
			TAP_TYPE.HOLD,
			TAP_TYPE.SAME,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly TAP_TYPE[] mListWithoutNon = new TAP_TYPE[] {
			TAP_TYPE.NORMAL,
			TAP_TYPE.HOLD,
			TAP_TYPE.SAME,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static TAP_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static TAP_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// 判定の種類。
	/// </summary>
	public static class JudgeTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly JUDGE_TYPE[] mList = new JUDGE_TYPE[] {
			JUDGE_TYPE.GREAT,
			JUDGE_TYPE.COOL,
			JUDGE_TYPE.GOOD,
			JUDGE_TYPE.MISS,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly JUDGE_TYPE[] mListWithoutNon = new JUDGE_TYPE[] {
			JUDGE_TYPE.GREAT,
			JUDGE_TYPE.COOL,
			JUDGE_TYPE.GOOD,
			JUDGE_TYPE.MISS,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static JUDGE_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static JUDGE_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// カットインの種類。
	/// </summary>
	public static class CutinTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly CUTIN_TYPE[] mList = new CUTIN_TYPE[] {
			CUTIN_TYPE.FADE,
			CUTIN_TYPE.SLIDE_UP_TO_DOWN,
			CUTIN_TYPE.SLIDE_DOWN_TO_UP,
			CUTIN_TYPE.SLIDE_RIGHT_TO_LEFT,
			CUTIN_TYPE.SLIDE_LEFT_TO_RIGHT,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly CUTIN_TYPE[] mListWithoutNon = new CUTIN_TYPE[] {
			CUTIN_TYPE.FADE,
			CUTIN_TYPE.SLIDE_UP_TO_DOWN,
			CUTIN_TYPE.SLIDE_DOWN_TO_UP,
			CUTIN_TYPE.SLIDE_RIGHT_TO_LEFT,
			CUTIN_TYPE.SLIDE_LEFT_TO_RIGHT,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static CUTIN_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static CUTIN_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// 開放方法タイプ。
	/// </summary>
	public static class OpenTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly OPEN_TYPE[] mList = new OPEN_TYPE[] {
			OPEN_TYPE.WORK,
			OPEN_TYPE.STORY,
			OPEN_TYPE.MUSIC,
			OPEN_TYPE.LARGE_LIVE_NOTIFICATION,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly OPEN_TYPE[] mListWithoutNon = new OPEN_TYPE[] {
			OPEN_TYPE.WORK,
			OPEN_TYPE.STORY,
			OPEN_TYPE.MUSIC,
			OPEN_TYPE.LARGE_LIVE_NOTIFICATION,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static OPEN_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static OPEN_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// 営業開放方法タイプ。
	/// </summary>
	public static class WorkOpenTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly WORK_OPEN_TYPE[] mList = new WORK_OPEN_TYPE[] {
			WORK_OPEN_TYPE.RANKUP,
			WORK_OPEN_TYPE.FAN_OVER,
			WORK_OPEN_TYPE.FAN_MAX,
			WORK_OPEN_TYPE.WORK_END,
			WORK_OPEN_TYPE.LIVE_CLEAR,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly WORK_OPEN_TYPE[] mListWithoutNon = new WORK_OPEN_TYPE[] {
			WORK_OPEN_TYPE.RANKUP,
			WORK_OPEN_TYPE.FAN_OVER,
			WORK_OPEN_TYPE.FAN_MAX,
			WORK_OPEN_TYPE.WORK_END,
			WORK_OPEN_TYPE.LIVE_CLEAR,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static WORK_OPEN_TYPE[] List { get { return mList; } }

		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static WORK_OPEN_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// 営業キャラタイプ。
	/// </summary>
	public static class WorkCharTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly WORK_CHAR_TYPE[] mList = new WORK_CHAR_TYPE[] {
			WORK_CHAR_TYPE.CENTER,
			WORK_CHAR_TYPE.GROUP,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly WORK_CHAR_TYPE[] mListWithoutNon = new WORK_CHAR_TYPE[] {
			WORK_CHAR_TYPE.CENTER,
			WORK_CHAR_TYPE.GROUP,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static WORK_CHAR_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static WORK_CHAR_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// 営業種別。
	/// </summary>
	public static class WorkTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly WORK_TYPE[] mList;

		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly WORK_TYPE[] mListWithoutNon;

		/// <summary>
		/// Basic work types in the order LIVE, BUSINESS, LESSON, which differs from the order of
		/// mList. BasicWorkTypeList, IsBasic and BASIC_WORK_TYPE_COUNT all read this array. Unlike
		/// the other array fields it is not readonly, so a reassignment would change what IsBasic
		/// checks but not the count taken below.
		/// </summary>
		private static WORK_TYPE[] mBasicWorkTypeList = new WORK_TYPE[] {
			WORK_TYPE.LIVE,
			WORK_TYPE.BUSINESS,
			WORK_TYPE.LESSON,
		};

		/// <summary>
		/// Static field initializers run in textual order, so this reads the array declared just
		/// above and is fixed at 3 when the type initializes. Moving this line above that
		/// declaration would read a null array and make type initialization throw. A later
		/// reassignment of mBasicWorkTypeList does not update this value.
		/// </summary>
		public static readonly int BASIC_WORK_TYPE_COUNT = mBasicWorkTypeList.Length;

		/// <summary>
		/// Runs after every field initializer above has run, and fills the two readonly lists that
		/// have no initializer of their own. Because the class has an explicit static constructor,
		/// the runtime runs all of this just before the first use of any static member of the
		/// class.
		/// </summary>
		static WorkTypeUtils(){
			// Order here is BUSINESS, LESSON, LIVE, LARGE_LIVE, REST. No NON value is listed, so
			// this array and the next one hold the same five values.
			mList = new WORK_TYPE[] {
				WORK_TYPE.BUSINESS,
				WORK_TYPE.LESSON,
				WORK_TYPE.LIVE,
				WORK_TYPE.LARGE_LIVE,
				WORK_TYPE.REST,
			};

			// A separate array with the same elements, so writing into one of the two does not
			// alter the other.
			mListWithoutNon = new WORK_TYPE[] {
				WORK_TYPE.BUSINESS,
				WORK_TYPE.LESSON,
				WORK_TYPE.LIVE,
				WORK_TYPE.LARGE_LIVE,
				WORK_TYPE.REST,
			};
		}
		/// <summary>
		/// リスト。
		/// </summary>
		public static WORK_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static WORK_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }

		/// <summary>
		/// 基本営業タイプのリスト
		/// </summary>
		public static WORK_TYPE[] BasicWorkTypeList { get { return mBasicWorkTypeList; } }

		/// <summary>
		/// Passes this value and the three-element basic list to ContainsAny. As mBasicWorkTypeList
		/// is initialized, LARGE_LIVE and REST are not among its entries.
		/// </summary>
		public static bool IsBasic(this WORK_TYPE self) {
			// BasicWorkTypeList returns the same array as mBasicWorkTypeList, so this check
			// follows that field's current contents rather than a copy.
			return self.ContainsAny (BasicWorkTypeList);
		}

		public static bool IsLive(this WORK_TYPE self) {
			// Builds a new two-element array on each call, holding LIVE and LARGE_LIVE. Unlike
			// IsBasic, this set does not come from a shared field, so no caller can alter it.
			return self.ContainsAny (new WORK_TYPE[] { WORK_TYPE.LIVE, WORK_TYPE.LARGE_LIVE });
		}


		/// <summary>
		/// Maps a work type to an icon sprite name; all five values in mList have a case here.
		/// </summary>
		public static string ToIconSpriteName(this WORK_TYPE type)
		{
			// The switch has no default, so an integer cast to WORK_TYPE that matches no case
			// leaves the switch and reaches the empty-string return.
			switch (type) {
			case WORK_TYPE.BUSINESS: return "icon_business";
			case WORK_TYPE.LESSON: return "icon_lesson";
			case WORK_TYPE.LIVE: return "icon_live";
			// LARGE_LIVE reuses the LIVE icon, so the two cannot be told apart by this icon alone.
			case WORK_TYPE.LARGE_LIVE: return "icon_live";
			case WORK_TYPE.REST: return "icon_rest";
			}
			// Any value not matched above yields an empty string rather than an exception, so
			// callers that build a sprite from the result need to handle that case.
			return string.Empty;
		}

		/// <summary>
		/// Every matched type gets the same frame sprite, so in effect the switch only separates
		/// BUSINESS, LESSON, LIVE and LARGE_LIVE from every other value.
		/// </summary>
		public static string ToFrameSpriteName(this WORK_TYPE type)
		{
			// To give one work type its own frame, change only its case; the other cases keep
			// returning frame_01.
			switch (type) {
			case WORK_TYPE.BUSINESS: return "frame_01";
			case WORK_TYPE.LESSON: return "frame_01";
			case WORK_TYPE.LIVE: return "frame_01";
			case WORK_TYPE.LARGE_LIVE: return "frame_01";
			}
			// REST has no case here even though ToIconSpriteName maps it, so REST and any unlisted
			// value get an empty string.
			return string.Empty;
		}
	}
	/// <summary>
	/// ビジネス種別。
	/// </summary>
	public static class BusinessTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly BUSINESS_TYPE[] mList = new BUSINESS_TYPE[] {
			BUSINESS_TYPE.EXCHANGE_MEETING,
			BUSINESS_TYPE.GREETING,
			BUSINESS_TYPE.ACTION,
			BUSINESS_TYPE.MEETING,
			BUSINESS_TYPE.RADIO_COLLECTING,
			BUSINESS_TYPE.TV_COLLECTING,
			BUSINESS_TYPE.MUSIC_COLLECTING,
			BUSINESS_TYPE.EVENT_GREETING,
			BUSINESS_TYPE.PHOTOGRAPHY,
			BUSINESS_TYPE.LESSON,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly BUSINESS_TYPE[] mListWithoutNon = new BUSINESS_TYPE[] {
			BUSINESS_TYPE.EXCHANGE_MEETING,
			BUSINESS_TYPE.GREETING,
			BUSINESS_TYPE.ACTION,
			BUSINESS_TYPE.MEETING,
			BUSINESS_TYPE.RADIO_COLLECTING,
			BUSINESS_TYPE.TV_COLLECTING,
			BUSINESS_TYPE.MUSIC_COLLECTING,
			BUSINESS_TYPE.EVENT_GREETING,
			BUSINESS_TYPE.PHOTOGRAPHY,
			BUSINESS_TYPE.LESSON,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static BUSINESS_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static BUSINESS_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// ループの種類。
	/// </summary>
	public static class LoopTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly LOOP_TYPE[] mList = new LOOP_TYPE[] {
			LOOP_TYPE.NON,
			LOOP_TYPE.CLEAR,
			LOOP_TYPE.CHALLENGE,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly LOOP_TYPE[] mListWithoutNon = new LOOP_TYPE[] {
			LOOP_TYPE.CLEAR,
			LOOP_TYPE.CHALLENGE,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static LOOP_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static LOOP_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// 営業結果の種類。
	/// </summary>
	public static class WorkResultTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly WORK_RESULT_TYPE[] mList = new WORK_RESULT_TYPE[] {
			WORK_RESULT_TYPE.NON,
			WORK_RESULT_TYPE.WORKING,
			WORK_RESULT_TYPE.ABORT,
			WORK_RESULT_TYPE.D,
			WORK_RESULT_TYPE.C,
			WORK_RESULT_TYPE.B,
			WORK_RESULT_TYPE.A,
			WORK_RESULT_TYPE.S,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly WORK_RESULT_TYPE[] mListWithoutNon = new WORK_RESULT_TYPE[] {
			WORK_RESULT_TYPE.WORKING,
			WORK_RESULT_TYPE.ABORT,
			WORK_RESULT_TYPE.D,
			WORK_RESULT_TYPE.C,
			WORK_RESULT_TYPE.B,
			WORK_RESULT_TYPE.A,
			WORK_RESULT_TYPE.S,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static WORK_RESULT_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static WORK_RESULT_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }

		/// <summary>
		/// Converts a work result to a star count from 0 to 3: S gives 3, A gives 2 and B gives 1.
		/// </summary>
		public static int ToStarCount(this WORK_RESULT_TYPE self) {
			// Example: WORK_RESULT_TYPE.A matches the second case and returns 2 at once; the case
			// order does not affect the result because each case returns.
			switch (self) {
			case WORK_RESULT_TYPE.S: return 3;
			case WORK_RESULT_TYPE.A: return 2;
			case WORK_RESULT_TYPE.B: return 1;
			}
			// C, D, ABORT, WORKING, NON and any unlisted value fall through to zero stars, so a
			// result of C and a result still WORKING both count as 0.
			return 0;
		}
	}
	/// <summary>
	/// 曜日の種類。
	/// </summary>
	public static class WeekTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly WEEK_TYPE[] mList = new WEEK_TYPE[] {
			WEEK_TYPE.NON,
			WEEK_TYPE.SUN,
			WEEK_TYPE.MON,
			WEEK_TYPE.TUES,
			WEEK_TYPE.WED,
			WEEK_TYPE.THURS,
			WEEK_TYPE.FRI,
			WEEK_TYPE.SAT,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly WEEK_TYPE[] mListWithoutNon = new WEEK_TYPE[] {
			WEEK_TYPE.SUN,
			WEEK_TYPE.MON,
			WEEK_TYPE.TUES,
			WEEK_TYPE.WED,
			WEEK_TYPE.THURS,
			WEEK_TYPE.FRI,
			WEEK_TYPE.SAT,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static WEEK_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static WEEK_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// 予約ステータスの種類。
	/// </summary>
	public static class ReserveStatusUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly RESERVE_STATUS[] mList = new RESERVE_STATUS[] {
			RESERVE_STATUS.NON,
			RESERVE_STATUS.DOING,
			RESERVE_STATUS.END,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly RESERVE_STATUS[] mListWithoutNon = new RESERVE_STATUS[] {
			RESERVE_STATUS.DOING,
			RESERVE_STATUS.END,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static RESERVE_STATUS[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static RESERVE_STATUS[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// 友達進行ステータスの種類。
	/// </summary>
	public static class FriendStatusUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly FRIEND_STATUS[] mList = new FRIEND_STATUS[] {
			FRIEND_STATUS.REQUEST,
			FRIEND_STATUS.ACCEPT,
			FRIEND_STATUS.FRIEND,
			FRIEND_STATUS.NONE,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly FRIEND_STATUS[] mListWithoutNon = new FRIEND_STATUS[] {
			FRIEND_STATUS.REQUEST,
			FRIEND_STATUS.ACCEPT,
			FRIEND_STATUS.FRIEND,
			FRIEND_STATUS.NONE,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static FRIEND_STATUS[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static FRIEND_STATUS[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// ショップカテゴリの種類。
	/// </summary>
	public static class ShopCategoryUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly SHOP_CATEGORY[] mList = new SHOP_CATEGORY[] {
			SHOP_CATEGORY.NORMAL,
			SHOP_CATEGORY.MONEY,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly SHOP_CATEGORY[] mListWithoutNon = new SHOP_CATEGORY[] {
			SHOP_CATEGORY.NORMAL,
			SHOP_CATEGORY.MONEY,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static SHOP_CATEGORY[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static SHOP_CATEGORY[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// 通貨タイプの種類。
	/// </summary>
	public static class MoneyTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly MONEY_TYPE[] mList = new MONEY_TYPE[] {
			MONEY_TYPE.FREE,
			MONEY_TYPE.PAY,
			MONEY_TYPE.REAL,
			MONEY_TYPE.FRIEND_POINT,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly MONEY_TYPE[] mListWithoutNon = new MONEY_TYPE[] {
			MONEY_TYPE.FREE,
			MONEY_TYPE.PAY,
			MONEY_TYPE.REAL,
			MONEY_TYPE.FRIEND_POINT,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static MONEY_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static MONEY_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }

		/// <summary>
		/// Returns a fixed Japanese label for three of the four money types in mList.
		/// </summary>
		public static string ToName(this MONEY_TYPE type)
		{
			// Each case returns at once, so case order does not matter; FREE is checked after PAY
			// even though mList puts FREE first.
			switch (type) {
			case MONEY_TYPE.PAY: return "ハピフルスター";
			case MONEY_TYPE.FREE: return "コイン";
			case MONEY_TYPE.FRIEND_POINT: return "友情Pt";
			}
			// REAL has no case, so it and any unlisted value get an empty string.
			return string.Empty;
		}

		/// <summary>
		/// Maps a money type to the matching ITEM_TYPE, which lets the icon lookup below go through
		/// item-based code.
		/// </summary>
		public static ITEM_TYPE ToItemType(this MONEY_TYPE type)
		{
			// PAY, FREE and FRIEND_POINT are the three types that both this method and ToName
			// handle; adding a money type means adding a case in each.
			switch (type) {
			case MONEY_TYPE.PAY: return ITEM_TYPE.PAY_MONEY;
			case MONEY_TYPE.FREE: return ITEM_TYPE.FREE_MONEY;
			case MONEY_TYPE.FRIEND_POINT: return ITEM_TYPE.FRIEND_POINT;
			}
			// REAL and any unlisted value map to ITEM_TYPE.NON.
			return ITEM_TYPE.NON;
		}

		/// <summary>
		/// Gets the small icon sprite name for a money type by reusing the item icon lookup.
		/// </summary>
		public static string GetSmallIconSpriteName(this MONEY_TYPE type)
		{
			// Chains ToItemType into ItemAtlasManager.GetSmallIconSpriteName with 0 as the second
			// argument. For REAL, the lookup receives ITEM_TYPE.NON, and the name returned is
			// whatever the atlas manager gives for that value.
			return UI.ItemAtlasManager.GetSmallIconSpriteName (type.ToItemType (), 0);
		}
	}
	/// <summary>
	/// ガチャ種別の種類。
	/// </summary>
	public static class GachaTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly GACHA_TYPE[] mList = new GACHA_TYPE[] {
			GACHA_TYPE.NORMAL,
			GACHA_TYPE.PREMIUM,
			GACHA_TYPE.EVENT,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly GACHA_TYPE[] mListWithoutNon = new GACHA_TYPE[] {
			GACHA_TYPE.NORMAL,
			GACHA_TYPE.PREMIUM,
			GACHA_TYPE.EVENT,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static GACHA_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static GACHA_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// ガチャ結果タイプの種類。
	/// </summary>
	public static class GachaOutTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly GACHA_OUT_TYPE[] mList = new GACHA_OUT_TYPE[] {
			GACHA_OUT_TYPE.SINGLE,
			GACHA_OUT_TYPE.MULTI,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly GACHA_OUT_TYPE[] mListWithoutNon = new GACHA_OUT_TYPE[] {
			GACHA_OUT_TYPE.SINGLE,
			GACHA_OUT_TYPE.MULTI,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static GACHA_OUT_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static GACHA_OUT_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
	/// <summary>
	/// ストーリーの種類の種類。
	/// </summary>
	public static class StoryTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly STORY_TYPE[] mList = new STORY_TYPE[] {
			STORY_TYPE.FREE,
			STORY_TYPE.MAIN,
			STORY_TYPE.SPECIAL,
			STORY_TYPE.EVENT,
			STORY_TYPE.TUTORIAL,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly STORY_TYPE[] mListWithoutNon = new STORY_TYPE[] {
			STORY_TYPE.FREE,
			STORY_TYPE.MAIN,
			STORY_TYPE.SPECIAL,
			STORY_TYPE.EVENT,
			STORY_TYPE.TUTORIAL,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static STORY_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static STORY_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }

		/// <summary>
		/// Returns a four-letter uppercase tag for each story type in mList; all five listed values
		/// have a case.
		/// </summary>
		public static string ToTag(this STORY_TYPE self){
			// MAIN and FREE keep their full names because they are already four letters. SPECIAL,
			// EVENT and TUTORIAL are cut to their first four letters, for example EVENT gives
			// EVEN.
			switch (self) {
			case STORY_TYPE.MAIN: return "MAIN";
			case STORY_TYPE.SPECIAL: return "SPEC";
			case STORY_TYPE.EVENT: return "EVEN";
			case STORY_TYPE.TUTORIAL: return "TUTO";
			case STORY_TYPE.FREE: return "FREE";
			}
			// Only a value outside the five listed ones reaches here, and its empty result differs
			// in length from every tag above.
			return string.Empty;
		}
	}
	/// <summary>
	/// メインストーリーの種類(Param用)。
	/// </summary>
    public static class MainStoryTypeUtils
	{
		/// <summary>
		/// リスト。
		/// </summary>
		private static readonly MAIN_STORY_TYPE[] mList = new MAIN_STORY_TYPE[] {
			MAIN_STORY_TYPE.MORNING,
			MAIN_STORY_TYPE.NIGHT,
		};
		
		/// <summary>
		/// リスト(NON抜き)。
		/// </summary>
		private static readonly MAIN_STORY_TYPE[] mListWithoutNon = new MAIN_STORY_TYPE[] {
			MAIN_STORY_TYPE.MORNING,
			MAIN_STORY_TYPE.NIGHT,
		};
		
		/// <summary>
		/// リスト。
		/// </summary>
		public static MAIN_STORY_TYPE[] List { get { return mList; } }
		
		/// <summary>
		/// リスト。(NON抜き)。
		/// </summary>
		public static MAIN_STORY_TYPE[] ListWithoutNon { get { return mListWithoutNon; } }
	}
}
