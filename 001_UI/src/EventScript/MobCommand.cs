/*
 * Reads a sprite name from event script argument index 1 and forwards it as MobCommandData to the
 * static mCreated handler when the command is built. The name is not resolved to any sprite here;
 * it travels on as text, and the handler must look it up. ToString on both classes prints the one
 * field.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class MobCommandData
    {
        /// <summary>プロパティ。</summary>
        public string SpriteName { get; private set; }

        /// <summary>ビルダー。</summary>
        public MobCommandData(string spriteName)
        {
            // Stored unchanged. The private setter keeps it fixed once built.
            this.SpriteName = spriteName;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("MobCommandData");
            setences.Append("{{");
            setences.AppendFormat("\"SpriteName\":{0}, ", SpriteName);

            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class MobCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<MobCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly string mSpriteName;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public MobCommand(SydeRel.EventScript.CommandArugments args)
        {
            // Raw text from the script. There is no check that a sprite with this name exists.
            mSpriteName = args[1];

            // One static handler receives the data from every MobCommand.
            mCreated.Call(new MobCommandData(mSpriteName));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("MobCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mSpriteName\":{0}, ", mSpriteName);

            // With one entry, removing two characters leaves "mSpriteName":value with no
            // separator.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
