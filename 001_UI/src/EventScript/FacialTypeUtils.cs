/*
 * Gives each facial expression type a short Japanese label. The numbered variants reuse the base
 * label with 2 appended.
 */
namespace EventScript
{
    public static class FacialTypeUtils
    {
        /// <summary>
        /// This is an extension method, so callers write type.ToComment() on any FacialType value.
        /// </summary>
        public static string ToComment(this FacialType self)
        {
            switch (self)
            {
                case FacialType.NORMAL: return "基本";
                case FacialType.GLAD: return "喜";
                case FacialType.ANGRY: return "怒";
                case FacialType.SAD: return "哀";
                case FacialType.HAPPY: return "楽";
                case FacialType.PANIC: return "慌";
                case FacialType.SHY: return "照";
                case FacialType.FORCED_SMILE: return "苦笑";
                case FacialType.SHOUT: return "叫 or 怒鳴る";
                case FacialType.SURPRISE: return "驚";
                case FacialType.ABSENTMINDED: return "呆";
                case FacialType.TRANCE: return "恍惚";
                case FacialType.DISPLEASURE: return "不機嫌";
                case FacialType.YAREYARE: return "やれやれ";
                case FacialType.NORMAL_2: return "基本2";
                case FacialType.GLAD_2: return "喜2";
                case FacialType.ANGRY_2: return "怒2";
                case FacialType.SAD_2: return "哀2";
                case FacialType.HAPPY_2: return "楽2";
                case FacialType.DEAD_HAT: return "死帽子";
                // Any value without a case here, including one added to the enum later, yields an
                // empty label instead of an error.
                default: return string.Empty;
            }
        }
    }
}
