/*
 * Reads two string keys from event script argument indexes 1 and 2 and passes them unchanged as
 * FlagCommandData to the static mCreated handler when the command is constructed. Unlike
 * DeleteCommandData, FlagCommandData builds no combined name, so the handler receives the two keys
 * separately. ToString on both classes prints the keys as name and value pairs.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class FlagCommandData
    {
        /// <summary>プロパティ。</summary>
        public string Key1 { get; private set; }
        /// <summary>プロパティ。</summary>
        public string Key2 { get; private set; }

        /// <summary>ビルダー。</summary>
        public FlagCommandData(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("FlagCommandData");
            setences.Append("{{");
            // A null key prints as an empty value, because AppendFormat treats null as empty.
            setences.AppendFormat("\"Key1\":{0}, ", Key1);
            setences.AppendFormat("\"Key2\":{0}, ", Key2);

            // Drops the ", " after the Key2 entry.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class FlagCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<FlagCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly string mKey1;
        private readonly string mKey2;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public FlagCommand(SydeRel.EventScript.CommandArugments args)
        {
            mKey1 = args[1];
            // Index 2 is read like index 1, with no check that it is present or non-blank.
            mKey2 = args[2];

            // Both keys reach the handler exactly as the script wrote them.
            mCreated.Call(new FlagCommandData(mKey1, mKey2));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("FlagCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mKey1\":{0}, ", mKey1);
            setences.AppendFormat("\"mKey2\":{0}, ", mKey2);

            // Removes the trailing ", " so the text ends with the second key.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
