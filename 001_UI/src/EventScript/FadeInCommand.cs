/*
 * Parses a fade-in step of an event script into a FadeColorType and a duration, read from argument
 * indexes 1 and 2, and hands them as FadeInCommandData to the static mCreated handler at
 * construction. The command overrides no start or end logic, so performing the fade and deciding
 * when it finishes are not done here. FadeOutCommand has the same layout but a separate handler.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class FadeInCommandData
    {
        /// <summary>プロパティ。</summary>
        public FadeColorType ColorType { get; private set; }
        /// <summary>プロパティ。</summary>
        public float Duration { get; private set; }

        /// <summary>ビルダー。</summary>
        public FadeInCommandData(FadeColorType colorType, float duration)
        {
            ColorType = colorType;
            Duration = duration;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("FadeInCommandData");
            setences.Append("{{");
            // The color type prints as its enum member name.
            setences.AppendFormat("\"ColorType\":{0}, ", ColorType);
            setences.AppendFormat("\"Duration\":{0}, ", Duration);

            // Removes the ", " left after the Duration entry.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class FadeInCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<FadeInCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly FadeColorType mColorType;
        private readonly float mDuration;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public FadeInCommand(SydeRel.EventScript.CommandArugments args)
        {
            // The color type is index 1 and the duration is index 2. The script must write them in
            // that order for ToEnum to see the enum text.
            mColorType = args.ToEnum<FadeColorType>(1);
            mDuration = args.ToFloat(2);

            // This static handler belongs to FadeInCommand only, so assigning the fade-out handler
            // does not affect it.
            mCreated.Call(new FadeInCommandData(mColorType, mDuration));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("FadeInCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mColorType\":{0}, ", mColorType);
            setences.AppendFormat("\"mDuration\":{0}, ", mDuration);

            // Drops the trailing ", " after mDuration.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
