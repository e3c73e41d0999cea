/*
 * Turns a color change in an event script into typed data. The constructor reads a target name,
 * the red, green and blue components, a duration and an iTween ease type from indexes 1 through 6,
 * then hands one ChangeColorCommandData to the static mCreated handler. Nothing here clamps the
 * components or applies the color; the data class only holds the values. The command keeps the
 * same fields so that ToString can print them.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class ChangeColorCommandData
    {
        /// <summary>プロパティ。</summary>
        public string Name { get; private set; }

        /// <summary>プロパティ。</summary>
        public float R { get; private set; }

        /// <summary>プロパティ。</summary>
        public float G { get; private set; }

        /// <summary>プロパティ。</summary>
        public float B { get; private set; }

        /// <summary>プロパティ。</summary>
        public float Duration { get; private set; }

        /// <summary>プロパティ。</summary>
        public iTween.EaseType EaseType { get; private set; }

        /// <summary>ビルダー。</summary>
        public ChangeColorCommandData(string name, float r, float g, float b, float duration, iTween.EaseType easeType)
        {
            // All six values are copied as passed. The setters are private, so the object cannot
            // change after construction.
            Name = name;
            R = r;
            G = g;
            B = b;
            Duration = duration;
            EaseType = easeType;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeColorCommandData");
            setences.Append("{{");
            setences.AppendFormat("\"Name\":{0}, ", Name);
            // R, G and B print as plain floats in the current culture: 0.25 shows as 0.25 or 0,25
            // depending on locale.
            setences.AppendFormat("\"R\":{0}, ", R);
            setences.AppendFormat("\"G\":{0}, ", G);
            setences.AppendFormat("\"B\":{0}, ", B);
            setences.AppendFormat("\"Duration\":{0}, ", Duration);
            setences.AppendFormat("\"EaseType\":{0}, ", EaseType);

            // Drops the ", " after EaseType, the last of six entries.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class ChangeColorCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<ChangeColorCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly string mName;
        private readonly float mR;
        private readonly float mG;
        private readonly float mB;
        private readonly float mDuration;
        private readonly iTween.EaseType mEaseType;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public ChangeColorCommand(SydeRel.EventScript.CommandArugments args)
        {
            mName = args[1];
            // The three components are read as floats in R, G, B order from consecutive indexes.
            // There is no range check, so a value such as 255 passes through as written.
            mR = args.ToFloat(2);
            mG = args.ToFloat(3);
            mB = args.ToFloat(4);
            mDuration = args.ToFloat(5);
            // The ease type is the last argument, at index 6. A parameter inserted earlier would
            // shift every index after it.
            mEaseType = args.ToEnum<iTween.EaseType>(6);

            // Five floats are passed by position, so R, G, B and duration must stay in the order
            // the data constructor declares. A mix-up would still compile.
            mCreated.Call(new ChangeColorCommandData(mName, mR, mG, mB, mDuration, mEaseType));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeColorCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mName\":{0}, ", mName);
            setences.AppendFormat("\"mR\":{0}, ", mR);
            setences.AppendFormat("\"mG\":{0}, ", mG);
            setences.AppendFormat("\"mB\":{0}, ", mB);
            setences.AppendFormat("\"mDuration\":{0}, ", mDuration);
            setences.AppendFormat("\"mEaseType\":{0}, ", mEaseType);

            // Removes the final ", " so the list ends with the mEaseType value.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
