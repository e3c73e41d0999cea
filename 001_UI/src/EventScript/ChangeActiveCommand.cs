/*
 * Turns an event script line into a request to set a named object's active state. The constructor
 * reads a name from index 1 and a boolean from index 2, wraps them in a read-only
 * ChangeActiveCommandData and hands that to the static mCreated handler. The command keeps its own
 * copies only so ToString can print them. Because the handler is called inside the constructor, a
 * handler assigned after a command is built never sees that command's data.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class ChangeActiveCommandData
    {
        /// <summary>プロパティ。</summary>
        public string Name { get; private set; }

        /// <summary>プロパティ。</summary>
        public bool IsActive { get; private set; }

        /// <summary>ビルダー。</summary>
        public ChangeActiveCommandData(string name, bool isActive)
        {
            Name = name;
            IsActive = isActive;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeActiveCommandData");
            setences.Append("{{");
            setences.AppendFormat("\"Name\":{0}, ", Name);
            setences.AppendFormat("\"IsActive\":{0}, ", IsActive);

            // Each entry ends in ", ", so removing the last two characters leaves text such as
            // "Name":Door, "IsActive":True with no trailing separator. A bool prints as True or
            // False.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class ChangeActiveCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<ChangeActiveCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly string mName;
        private readonly bool mIsActive;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public ChangeActiveCommand(SydeRel.EventScript.CommandArugments args)
        {
            mName = args[1];
            // ToBool turns the script text at index 2 into a real bool, so the handler gets a
            // typed flag rather than the raw word.
            mIsActive = args.ToBool(2);

            // Runs once per constructed command. All ChangeActiveCommand instances share this one
            // static handler.
            mCreated.Call(new ChangeActiveCommandData(mName, mIsActive));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeActiveCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mName\":{0}, ", mName);
            setences.AppendFormat("\"mIsActive\":{0}, ", mIsActive);

            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
