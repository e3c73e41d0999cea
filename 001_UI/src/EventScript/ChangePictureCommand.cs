/*
 * Reads a texture path from event script argument index 1 and passes it as
 * ChangePictureCommandData to the static mCreated handler when the command is built. Unlike
 * ChangeBackgroundCommand, this class overrides no DoStart or IsEnd, so nothing here loads the
 * texture or waits for it; it only reports the parsed path. ToString on both classes prints that
 * path.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class ChangePictureCommandData
    {
        /// <summary>プロパティ。</summary>
        public string TexturePath { get; private set; }

        /// <summary>ビルダー。</summary>
        public ChangePictureCommandData(string texturePath)
        {
            // Copies the path unchanged. The private setter keeps it fixed after construction.
            this.TexturePath = texturePath;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangePictureCommandData");
            setences.Append("{{");
            setences.AppendFormat("\"TexturePath\":{0}, ", TexturePath);

            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class ChangePictureCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<ChangePictureCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly string mTexturePath;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public ChangePictureCommand(SydeRel.EventScript.CommandArugments args)
        {
            // Stored as raw text with no existence check.
            mTexturePath = args[1];

            // This handler is separate from ChangeBackgroundCommand's, so each kind of texture
            // command reports to its own receiver.
            mCreated.Call(new ChangePictureCommandData(mTexturePath));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangePictureCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mTexturePath\":{0}, ", mTexturePath);

            // With one entry, the cut leaves "mTexturePath":value with no trailing separator.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
