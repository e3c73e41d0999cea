/*
 * Reads three strings from an event script, a name, an option and a voice cue name, from argument
 * indexes 1 to 3, and passes them as NameCommandData to the static mCreated handler when the
 * command is built. None of the strings is interpreted here: the option and the cue name are
 * forwarded as text, and the handler decides what they mean. ToString on both classes prints all
 * three fields.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class NameCommandData
    {
        /// <summary>プロパティ。</summary>
        public string Name { get; private set; }

        /// <summary>プロパティ。</summary>
        public string Option { get; private set; }

        /// <summary>プロパティ。</summary>
        public string VoiceCueName { get; private set; }

        /// <summary>ビルダー。</summary>
        public NameCommandData(string name, string option, string voiceCueName)
        {
            Name = name;
            Option = option;
            VoiceCueName = voiceCueName;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("NameCommandData");
            setences.Append("{{");
            setences.AppendFormat("\"Name\":{0}, ", Name);
            // An empty or null option prints as an empty value, so "Option":, can appear.
            setences.AppendFormat("\"Option\":{0}, ", Option);
            setences.AppendFormat("\"VoiceCueName\":{0}, ", VoiceCueName);

            // Cuts the ", " after VoiceCueName, the last entry.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class NameCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<NameCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly string mName;
        private readonly string mOption;
        private readonly string mVoiceCueName;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public NameCommand(SydeRel.EventScript.CommandArugments args)
        {
            mName = args[1];
            // The option is kept as raw text, with no parsing at this point.
            mOption = args[2];
            // The voice cue name is read from index 3 with no check that such a cue exists.
            mVoiceCueName = args[3];

            // The three strings are passed by position, so swapping option and cue name would
            // still compile.
            mCreated.Call(new NameCommandData(mName, mOption, mVoiceCueName));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("NameCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mName\":{0}, ", mName);
            setences.AppendFormat("\"mOption\":{0}, ", mOption);
            setences.AppendFormat("\"mVoiceCueName\":{0}, ", mVoiceCueName);

            // Drops the ", " after mVoiceCueName.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
