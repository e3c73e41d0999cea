/*
 * Carries an alpha change from an event script to a handler. The constructor reads an object name,
 * target alpha, duration and iTween ease type from argument indexes 1 to 4 and sends them as one
 * ChangeAlphaCommandData to the static mCreated handler. The data class has private setters, so a
 * handler can read the parsed values but can't change them. ToString on both classes prints the
 * fields as name and value pairs.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class ChangeAlphaCommandData
    {
        /// <summary>プロパティ。</summary>
        public string Name { get; private set; }

        /// <summary>プロパティ。</summary>
        public float Alpha { get; private set; }

        /// <summary>プロパティ。</summary>
        public float Duration { get; private set; }

        /// <summary>プロパティ。</summary>
        public iTween.EaseType EaseType { get; private set; }

        /// <summary>ビルダー。</summary>
        public ChangeAlphaCommandData(string name, float alpha, float duration, iTween.EaseType easeType)
        {
            Name = name;
            Alpha = alpha;
            Duration = duration;
            EaseType = easeType;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeAlphaCommandData");
            setences.Append("{{");
            setences.AppendFormat("\"Name\":{0}, ", Name);
            // Floats are formatted without an explicit culture, so the decimal separator follows
            // the current culture: 0.5 may print as 0,5 on some locales.
            setences.AppendFormat("\"Alpha\":{0}, ", Alpha);
            setences.AppendFormat("\"Duration\":{0}, ", Duration);
            setences.AppendFormat("\"EaseType\":{0}, ", EaseType);

            // Cuts the ", " after the EaseType entry so the text ends with the last value.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class ChangeAlphaCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<ChangeAlphaCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly string mName;
        private readonly float mAlpha;
        private readonly float mDuration;
        private readonly iTween.EaseType mEaseType;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public ChangeAlphaCommand(SydeRel.EventScript.CommandArugments args)
        {
            mName = args[1];
            // Alpha and duration come from the next two indexes as floats. No range check is made,
            // so values outside 0 to 1 reach the handler unchanged.
            mAlpha = args.ToFloat(2);
            mDuration = args.ToFloat(3);
            // ToEnum maps the text at index 4 onto iTween.EaseType, so the script must name a
            // member of that enum. The index order here must match the order in which the script
            // writes its arguments.
            mEaseType = args.ToEnum<iTween.EaseType>(4);

            // Alpha and duration are both float and are passed by position, so swapping them would
            // still compile but would send wrong values to the handler.
            mCreated.Call(new ChangeAlphaCommandData(mName, mAlpha, mDuration, mEaseType));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeAlphaCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mName\":{0}, ", mName);
            setences.AppendFormat("\"mAlpha\":{0}, ", mAlpha);
            setences.AppendFormat("\"mDuration\":{0}, ", mDuration);
            setences.AppendFormat("\"mEaseType\":{0}, ", mEaseType);

            // Removes the ", " after "mEaseType", so a field added to this list must keep that
            // suffix.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
