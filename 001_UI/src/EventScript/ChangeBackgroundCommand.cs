/*
 * Sets a background texture for an event script and reports when it is done. The constructor takes
 * the texture path from index 1, hands it to the static mCreated handler as
 * ChangeBackgroundCommandData, and keeps it for DoStart. DoStart asks the shared static
 * BackgroundUI to set the texture. IsEnd becomes true only inside the completion callback, so the
 * command stays unfinished until the UI calls back. DoDispose then fires the static mEnded
 * handler.
 */
using SydeRel;
using System;
using UnityEngine;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class ChangeBackgroundCommandData
    {
        /// <summary>プロパティ。</summary>
        public string TexturePath { get; private set; }

        /// <summary>ビルダー。</summary>
        public ChangeBackgroundCommandData(string texturePath)
        {
            // The path is stored as given, with no check that the texture exists.
            this.TexturePath = texturePath;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeBackgroundCommandData");
            setences.Append("{{");
            setences.AppendFormat("\"TexturePath\":{0}, ", TexturePath);

            // With one entry, the cut turns "TexturePath":bg01, into "TexturePath":bg01.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class ChangeBackgroundCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<ChangeBackgroundCommandData> mCreated { private get; set; }

        /// <summary>背景UI。</summary>
        public static BackgroundUI BackgroundUI { get; set; }

        //=========================================================================================
        // プロパティ
        //=========================================================================================
        /// <summary>終了したか。</summary>
        public override bool IsEnd { get; protected set; }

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
        public ChangeBackgroundCommand(SydeRel.EventScript.CommandArugments args)
        {
            // Kept in a readonly field because DoStart needs the same path later, after
            // construction.
            mTexturePath = args[1];

            // The handler sees the path at construction time, which is before DoStart loads
            // anything.
            mCreated.Call(new ChangeBackgroundCommandData(mTexturePath));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeBackgroundCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mTexturePath\":{0}, ", mTexturePath);

            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }

        /// <summary>破棄時のコールバック。</summary>
        public static Action mEnded { private get; set; }

        /// <summary>開始処理。</summary>
        protected override void DoStart()
        {
            // BackgroundUI is static and shared by all instances, so it must be assigned before
            // any background command starts. The lambda captures this instance, so the callback
            // finishes the command that asked for the texture.
            BackgroundUI.SetTexture(mTexturePath, () =>
            {
                // This callback is the only place that sets IsEnd. If the UI never calls back,
                // IsEnd stays false and the command never reports itself finished.
                IsEnd = true;
            });
        }

        /// <summary>破棄時処理。</summary>
        protected override void DoDispose()
        {
            // mEnded is a single static handler, so it fires when any background command is
            // disposed, not only one particular command.
            mEnded.Call();
        }
    }
}
