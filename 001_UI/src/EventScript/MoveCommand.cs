/*
 * Turns a movement step of an event script into MoveCommandData. The constructor reads a target
 * name, X and Y coordinates, a duration and an iTween ease type from indexes 1 to 5, then passes
 * them to the static mCreated handler. The values are only parsed and forwarded; nothing here
 * moves anything or waits for a tween. Each value is kept in a readonly field so that ToString can
 * list them.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class MoveCommandData
    {
        /// <summary>プロパティ。</summary>
        public string Name { get; private set; }

        /// <summary>プロパティ。</summary>
        public float X { get; private set; }

        /// <summary>プロパティ。</summary>
        public float Y { get; private set; }

        /// <summary>プロパティ。</summary>
        public float Duration { get; private set; }

        /// <summary>プロパティ。</summary>
        public iTween.EaseType EaseType { get; private set; }

        /// <summary>ビルダー。</summary>
        public MoveCommandData(string name, float x, float y, float duration, iTween.EaseType easeType)
        {
            Name = name;
            X = x;
            Y = y;
            Duration = duration;
            EaseType = easeType;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("MoveCommandData");
            setences.Append("{{");
            setences.AppendFormat("\"Name\":{0}, ", Name);
            // X and Y print as floats in the current culture: 1.5 may show as 1,5 on some locales.
            setences.AppendFormat("\"X\":{0}, ", X);
            setences.AppendFormat("\"Y\":{0}, ", Y);
            setences.AppendFormat("\"Duration\":{0}, ", Duration);
            setences.AppendFormat("\"EaseType\":{0}, ", EaseType);

            // Cuts the ", " after EaseType, the last of five entries.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class MoveCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<MoveCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly string mName;
        private readonly float mX;
        private readonly float mY;
        private readonly float mDuration;
        private readonly iTween.EaseType mEaseType;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public MoveCommand(SydeRel.EventScript.CommandArugments args)
        {
            mName = args[1];
            // X and Y come from consecutive indexes and both become floats, so swapping them in
            // the script would move the target along the wrong axis without any error.
            mX = args.ToFloat(2);
            mY = args.ToFloat(3);
            // The duration follows the coordinates. No range check is made, so a zero or negative
            // value passes through.
            mDuration = args.ToFloat(4);
            // ToEnum requires the text at index 5 to name a member of iTween.EaseType.
            mEaseType = args.ToEnum<iTween.EaseType>(5);

            // Three floats are passed by position, so X, Y and duration must stay in the data
            // constructor's order. A mix-up would still compile.
            mCreated.Call(new MoveCommandData(mName, mX, mY, mDuration, mEaseType));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("MoveCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mName\":{0}, ", mName);
            setences.AppendFormat("\"mX\":{0}, ", mX);
            setences.AppendFormat("\"mY\":{0}, ", mY);
            setences.AppendFormat("\"mDuration\":{0}, ", mDuration);
            setences.AppendFormat("\"mEaseType\":{0}, ", mEaseType);

            // Removes the ", " after mEaseType so the text ends with the ease type.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
