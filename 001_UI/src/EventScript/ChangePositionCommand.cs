/*
 * Turns a repositioning step in an event script into a ChangePositionCommandData. The constructor
 * reads an object name from index 1 and a SetPositionType value from index 2, then passes both to
 * the static mCreated handler. The position is a choice from an enum, not coordinates; MoveCommand
 * is the one that takes X and Y floats. ToString prints both fields, with the enum shown as its
 * member name.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class ChangePositionCommandData
    {
        /// <summary>プロパティ。</summary>
        public string Name { get; private set; }

        /// <summary>プロパティ。</summary>
        public SetPositionType Position { get; private set; }

        /// <summary>ビルダー。</summary>
        public ChangePositionCommandData(string name, SetPositionType position)
        {
            Name = name;
            Position = position;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangePositionCommandData");
            setences.Append("{{");
            setences.AppendFormat("\"Name\":{0}, ", Name);
            // An enum value formats as its member name rather than its number.
            setences.AppendFormat("\"Position\":{0}, ", Position);

            // Removes the ", " left after the Position entry.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class ChangePositionCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<ChangePositionCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly string mName;
        private readonly SetPositionType mPosition;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public ChangePositionCommand(SydeRel.EventScript.CommandArugments args)
        {
            mName = args[1];
            // ToEnum maps the text at index 2 onto SetPositionType, so the script must use one of
            // that enum's members.
            mPosition = args.ToEnum<SetPositionType>(2);

            // Called once per construction. All position commands share this one static handler.
            mCreated.Call(new ChangePositionCommandData(mName, mPosition));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangePositionCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mName\":{0}, ", mName);
            setences.AppendFormat("\"mPosition\":{0}, ", mPosition);

            // Drops the ", " after mPosition so the text ends with the position name.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
