/*
 * Reveals a UILabel's text one character at a time, driven by a Timer. Init splits the text with
 * TextManager so each entry carries its own markup tags, then sets the timer length. Update shows
 * the share of entries that matches the timer's progress, and the full text once the timer ends.
 * The timer's end is forwarded to mEnded, and End cuts the reveal short.
 */
using System;
using System.Collections.Generic;
using Common;
using SydeRel;
using UnityEngine;

namespace EventScript
{
    /// <summary>
    /// 一文字ずつ表示するテキスト.
    /// 特殊記号持ちのテキストに使用可.
    /// </summary>
    [RequireComponent(typeof(UILabel))]
    public sealed class ProgressTextBehaviour : CachableMonoBehaviour
    {
        // コンポーネントのキャッシュ
        private UILabel mUILabel;

        // テキストリスト
        private List<string> mTextList;

        // テキスト
        private string mText;

        // 終了したかどうか
        public bool IsEnd => mTimer.IsEnd;

        // 処理タイマー
        private readonly Timer mTimer = Timer.Create();

        /// <summary>
        /// 処理が終了した時に呼ばれるイベント.
        /// </summary>
        public event Action mEnded;

        /// <summary>
        /// UILabel のコンポーネント取得.
        /// </summary>
        private UILabel UILabel => mUILabel ?? (mUILabel = GetComponent<UILabel>());

        /// <summary>
        /// 起動時の処理.
        /// </summary>
        private void Awake()
        {
            // イベントリスナー登録
            mTimer.mEnded += () =>
            {
                mEnded.Call();
            };
        }

        /// <summary>
        /// 更新処理.
        /// </summary>
        private void Update()
        {
            // テキストリストがなければ何もしない
            if (mTextList.IsNullOrEmpty())
            {
                return;
            }

            // タイマーが終了したらテキストを表示
            if (mTimer.IsEnd)
            {
                UILabel.text = mText;

                return;
            }

            // タイマーを更新
            mTimer.Update();

            // テキストを更新
            UILabel.text = string.Empty;
            // The label is rebuilt from empty each frame out of whole entries, so a tag is never
            // shown half-written; with Amount 0.5 and 10 entries, the first 5 are shown.
            for (var i = 0; i < (int)(mTimer.Amount * mTextList.Count); ++i)
            {
                UILabel.text += mTextList[i];
            }
        }

        /// <summary>
        /// 初期化処理.
        /// </summary>
        /// <param name="text">テキスト</param>
        /// <param name="duration">表示にかける時間</param>
        public void Init(string text, float duration)
        {
            mText = text;

            // A duration within 0.001 of zero shows the full text at once and gives the timer no
            // length.
            if (duration.SafeEquals(0f, 0.001f))
            {
                UILabel.text = mText;
                mTimer.Duration = 0;
            }
            else
            {
                mTextList = TextManager.ApplySymbolsToChars(mText);
                // The duration is per character: 0.05 with 20 entries makes a 1 second reveal.
                mTimer.Duration = duration * mTextList.Count;

                UILabel.text = string.Empty;
            }

            // タイマー初期化
            mTimer.Init();
        }

        /// <summary>
        /// テキスト表示を即座に終了.
        /// </summary>
        public void End()
        {
            // Ending the timer makes the next Update write the full text.
            mTimer.End();
        }
    }
}
