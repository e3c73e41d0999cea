/*
 * Builds a delete request keyed by one or two strings. DeleteCommand reads Key1 and Key2 from
 * argument indexes 1 and 2 and passes a DeleteCommandData to the static mCreated handler. The
 * data's Name property joins the keys with a dot when Key2 passes the StringExtensions check, and
 * uses Key1 alone otherwise, which gives the handler one combined name. Name is computed on every
 * read, not stored.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class DeleteCommandData:SydeRel.EventScript.CommandBase
    {
        /// <summary>プロパティ。</summary>
        public string Key1 { get; private set; }
        /// <summary>プロパティ。</summary>
        public string Key2 { get; private set; }
        /// <summary>プロパティ。</summary>
        public string Name { get { return StringExtensions.IsNotNullOrWhiteSpace(Key2) ? Key1 + "." + Key2 : Key1; } }

        /// <summary>ビルダー。</summary>
        public DeleteCommandData(string key1, string key2)
        {
            // Name is derived from these two keys: Key1 "door" with Key2 "left" gives "door.left",
            // and when Key2 fails the check, Name is just "door".
            Key1 = key1;
            Key2 = key2;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("DeleteCommandData");
            setences.Append("{{");
            setences.AppendFormat("\"Key1\":{0}, ", Key1);
            setences.AppendFormat("\"Key2\":{0}, ", Key2);

            // Only the raw keys are printed. The combined Name does not appear in this text.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class DeleteCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<DeleteCommandData> mCreated { private get; set; }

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
        public DeleteCommand(SydeRel.EventScript.CommandArugments args)
        {
            // The first key always forms the start of the data's Name.
            mKey1 = args[1];
            // Key2 is passed through as read. Whether it takes part in Name is decided later, by
            // the check in the Name property.
            mKey2 = args[2];

            // The keys are passed separately, and the data object joins them on demand.
            mCreated.Call(new DeleteCommandData(mKey1, mKey2));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("DeleteCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mKey1\":{0}, ", mKey1);
            setences.AppendFormat("\"mKey2\":{0}, ", mKey2);

            // Cuts the ", " after mKey2 so the text ends with the second key.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
