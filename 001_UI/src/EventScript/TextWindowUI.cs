/*
 * Runs the conversation window: the first non-blank text slides and fades the window in, and that
 * text is revealed only once the tween ends, while later texts go straight to the reveal. Text
 * appears progressively through a ProgressTextBehaviour unless EventScriptManager is skipping, and
 * the cursor is hidden on each new text and shown when the reveal ends. The nested BaseUI, TextUI
 * and CursorUI wrap the frame, the text label and the cursor. The buttons toggle fast mode, skip
 * the script once, or call a static reload callback.
 */
using UnityEngine;
using System;
using SydeRel;
using NGUILibrary;
using Common.UI;
using LordaNia;
using Settings = Common.Settings;

namespace EventScript
{
    /// <summary>
    /// 会話ウインドウ(仕様書では表示エリアコントロール、メッセージウインドウ、会話ウインドウ。共通エリアにあるのは会話ウインドウ)
    /// </summary>
    public sealed class TextWindowUI : ObjectBase
    {
        /// <summary>
        /// Outside code assigns this; the reload button, hidden in the constructor, calls it.
        /// </summary>
        public static System.Action mClickedReloadButton { private get; set; }

        private readonly BaseUI mBaseUI;
        private readonly TextUI mTextUI;
        private readonly CursorUI mCursorUI;
        private readonly LabelUI mNameLabelUI;
        private readonly WidgetUI mReloadButtonUI;
        private readonly WidgetUI mFastButtonUI;
        private readonly WidgetUI mSkipButtonUI;

        /// <summary>
        /// Holds the first text while the window slides in, for BaseUI's end event to show; set to
        /// null when text is shown directly, so a later end event shows nothing.
        /// </summary>
        private string mCacheText;
        /// <summary>
        /// Set on the first skip click and never cleared, so mCanClick refuses every later click.
        /// </summary>
        private bool mIsClickedSkipButtonUI;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TextWindowUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name)) { }

        /// <summary>
        /// コンストラクタ(生成された時点で背景はオフ状態)
        /// </summary>
        public TextWindowUI(GameObject gameObject) : base(gameObject)
        {
            mBaseUI = new BaseUI(mGameObject);
            mTextUI = new TextUI(mGameObject, "Text");
            mCursorUI = new CursorUI(mGameObject, "Cursor");
            mNameLabelUI = new LabelUI(mGameObject, "Name");
            mReloadButtonUI = new WidgetUI(mGameObject, "ReloadButton");
            mFastButtonUI = new WidgetUI(mGameObject, "FastButton");
            mSkipButtonUI = new WidgetUI(mGameObject, "SkipButton");

            // Reload and fast buttons start hidden; the skip button's visibility is left as in the
            // layout.
            bool isActive = false;
            mReloadButtonUI.SetActive(isActive);
            mFastButtonUI.SetActive(isActive);

            mReloadButtonUI.mClicked += () =>
            {
                mClickedReloadButton.Call();
            };

            mFastButtonUI.mClicked += () =>
            {
                // Fast mode is a global toggle on EventScriptManager that TextUI.Play checks as
                // each new text starts.
                EventScriptManager.IsSkipping = !EventScriptManager.IsSkipping;
            };

            mSkipButtonUI.mCanClick += () =>
            {
                return !mIsClickedSkipButtonUI;
            };

            //SKIPボタンは一度押したら押せないように
            mSkipButtonUI.mClicked += () =>
            {
                EventScriptManager.Skip();
                mIsClickedSkipButtonUI = true;
            };

            //表示終わったら点滅開始
            mTextUI.mEnded += () =>
            {
                mCursorUI.SetActive(true);
            };

            //表示終わったら表示
            mBaseUI.mEnded += () =>
            {
                UpdateText(mCacheText);
            };
        }

        /// <summary>
        /// 終了
        /// </summary>
        public bool IsEnd
        {
            get
            {
                // True only after the frame tween has finished and the progressive text reports
                // its end.
                return mBaseUI.IsEnd && mTextUI.IsEnd;
            }
        }

        /// <summary>
        /// 名前代入
        /// </summary>
        public void SetName(string name)
        {
            mNameLabelUI.SetText(name);
        }

        /// <summary>
        /// テキスト代入
        /// </summary>
        public void SetText(string text)
        {
            // Blank text ends here, so the window, the cursor and any cached text stay as they
            // are.
            if (text.IsNullOrWhiteSpace())
            {
                //空文字の場合は文字を非表示にするのみ
                mTextUI.SetEmpty();
                return;
            }

            //ユーザー名とグループ名の置き換え(ユーザー情報読み込んでない場合は置き換え禁止)
            if (PlayerDataManager.IsLoadedOnce && GroupDataManager.GroupData != null)
            {
                // Without loaded player data or group data, %user_name% and %group_name% stay in
                // the text as written.
                text = text.Replace("%user_name%", PlayerDataManager.UserName).Replace("%group_name%", GroupDataManager.GroupData.group_name);
            }

            // Only the very first text starts the frame tween and waits for it; IsStart stays true
            // afterwards, so later texts take the else branch even while the tween is still
            // running.
            if (!mBaseUI.IsStart && text.IsNotNullOrWhiteSpace())
            {
                mBaseUI.Play();
                mCacheText = text;
            }
            else
            {
                // A text sent during the slide-in is shown at once, and because the cache is
                // cleared, the earlier cached text is not shown when the tween ends.
                mCacheText = null;
                UpdateText(text);
            }
        }

        /// <summary>
        /// 色を代入
        /// </summary>
        public void SetColor(Color color)
        {
            mTextUI.SetColor(color);
        }

        /// <summary>
        /// フォント代入
        /// </summary>
        public void SetFont(string fontPath)
        {
            mTextUI.SetFont(fontPath);
        }

        /// <summary>
        /// フォントサイズを代入
        /// </summary>
        public void SetFontSize(int fontSize)
        {
            mTextUI.SetFontSize(fontSize);
        }

        /// <summary>
        /// 文章が表示されるのを途中で止めて、すぐ全表示させる。
        /// </summary>
        public void EndProgressText()
        {
            mTextUI.Complete();
        }

        /// <summary>
        /// テキスト更新
        /// </summary>
        private void UpdateText(string text)
        {
            // Returns on the null cache left when text was shown directly before BaseUI finished.
            if (text.IsNullOrWhiteSpace())
            {
                return;
            }

            //改行コードを改行コードに変更
            text = text.Replace("&#xA", "\n");
            // Script text writes line breaks as the literal &#xA, converted above before the
            // reveal starts; the cursor stays hidden until this reveal ends.
            mTextUI.Play(text);
            mCursorUI.SetActive(false);
        }

        /// <summary>
        /// メインウインドウ処理
        /// </summary>
        private sealed class BaseUI
        {
            /// <summary>
            /// Window frame; owns the slide-in tween whose end releases the first text.
            /// </summary>
            private readonly GameObject mGameObject;

            private readonly TweenValue mTweenValue;
            private readonly WidgetUI mWidgetUI;

            /// <summary>
            /// 終了
            /// </summary>
            public event Action mEnded;

            /// <summary>
            /// 開始したか
            /// </summary>
            public bool IsStart { get; private set; }

            /// <summary>
            /// 終了したか
            /// </summary>
            public bool IsEnd { get; private set; }

            public BaseUI(GameObject gameObject)
            {
                mGameObject = gameObject;
                mTweenValue = mGameObject.GetComponentWithLog<TweenValue>();
                mWidgetUI = new WidgetUI(mGameObject);

                var mOffsetY = Settings.EventScriptSettings.TextWindowUIOffsetY;
                var to = mGameObject.GetLocalPositionY();
                // Slides up from the configured offset below its laid-out y; with y 0 and offset
                // 50 it starts at -50, and tween value 0.5 gives y -25 and alpha 0.5.
                var from = to - mOffsetY;
                mTweenValue = mGameObject.SafeGetComponent<TweenValue>();
                mTweenValue.mUpdated += (value) =>
                {
                    mGameObject.SetLocalPositionY(Mathf.Lerp(from, to, value));
                    mWidgetUI.SetAlpha(value);
                };
                mTweenValue.mFinished += () =>
                {
                    // IsEnd is set before mEnded is raised, so handlers already see the frame as
                    // finished.
                    IsEnd = true;
                    mEnded.Call();
                };
                mTweenValue.duration = Settings.EventScriptSettings.TextWindowUIDuration;
                mTweenValue.animationCurve = Settings.EventScriptSettings.TextWindowUIAnimationCurve;
                mGameObject.SetLocalPositionY(from);
                mWidgetUI.SetAlpha(0f);
            }

            /// <summary>
            /// 開始
            /// </summary>
            public void Play()
            {
                // IsStart is set before the tween runs, so TextWindowUI stops caching text from
                // this call on.
                IsStart = true;
                mTweenValue.Replay();
            }
        }

        /// <summary>
        /// テキスト処理
        /// </summary>
        private sealed class TextUI
        {
            private readonly GameObject mGameObject;
            private readonly ProgressTextBehaviour mProgressTextBehaviour;
            private readonly LabelUI mLabelUI;

            /// <summary>
            /// 終了
            /// </summary>
            public event Action mEnded;

            /// <summary>
            /// 文章がすべて表示されたか
            /// </summary>
            public bool IsEnd
            {
                get
                {
                    return mProgressTextBehaviour.IsEnd;
                }
            }

            public TextUI(GameObject gameObject, string name)
            {
                mGameObject = gameObject.FindGameObjectWithLog(name);
                mProgressTextBehaviour = mGameObject.SafeGetComponent<ProgressTextBehaviour>();
                mLabelUI = new LabelUI(mGameObject);
                mProgressTextBehaviour.mEnded += () =>
                {
                    // Forwards the reveal's end so TextWindowUI can show the cursor.
                    mEnded.Call();
                };
                mLabelUI.SetText(string.Empty);
            }

            /// <summary>
            /// 要開始
            /// </summary>
            public void Play(string text)
            {
                // While skipping, the full text is put on the label at once and the reveal
                // component is disabled instead of started.
                if (EventScriptManager.IsSkipping)
                {
                    mLabelUI.SetText(text);
                    mProgressTextBehaviour.enabled = false;
                }
                else
                {
                    // Otherwise the reveal runs over the configured duration.
                    mProgressTextBehaviour.Init(text, Settings.EventScriptSettings.ProgressTextDuration);
                    mProgressTextBehaviour.enabled = true;
                }
            }

            /// <summary>
            /// 非表示
            /// </summary>
            public void SetEmpty()
            {
                mLabelUI.SetText(string.Empty);
                mProgressTextBehaviour.enabled = false;
            }

            /// <summary>
            /// 文章がスクロールされるのを途中で止めて、すぐ全表示させる。
            /// </summary>
            public void Complete()
            {
                mProgressTextBehaviour.End();
            }

            /// <summary>
            /// 色変更
            /// </summary>
            public void SetColor(Color color)
            {
                mLabelUI.SetColor(color);
            }

            /// <summary>
            /// フォントを変える
            /// </summary>
            public void SetFont(string fontPath)
            {
                // Loads the font by path through ResourcesUtils on each call and gives it to the
                // label as a TrueType font.
                mLabelUI.SetTrueTypeFont(ResourcesUtils.LoadWithLog<Font>(fontPath));
            }

            /// <summary>
            /// フォントサイズ変更
            /// </summary>
            public void SetFontSize(int fontSize)
            {
                mLabelUI.SetFontSize(fontSize);
            }
        }

        /// <summary>
        /// カーソル処理
        /// </summary>
        private sealed class CursorUI
        {
            private readonly GameObject mGameObject;
            private readonly TweenPosition mTweenPosition;

            public CursorUI(GameObject gameObject, string name)
            {
                mGameObject = gameObject.FindGameObjectWithLog(name);
                mTweenPosition = mGameObject.GetComponentWithLog<TweenPosition>();

                var localPosition = mGameObject.GetLocalPosition();
                mTweenPosition.from = localPosition;
                // The cursor tweens between its laid-out position raised by the configured y
                // offset and that position; with y 10 and offset 5 it moves between 15 and 10.
                mTweenPosition.from.y += Settings.EventScriptSettings.CursorUIOffsetY;
                mTweenPosition.to = localPosition;
                mTweenPosition.duration = Settings.EventScriptSettings.CursorUIDuration;
                mTweenPosition.animationCurve = Settings.EventScriptSettings.CursorUIAnimationCurve;

                // Hidden until the first text reveal ends.
                mGameObject.SetActive(false);
            }

            /// <summary>
            /// アクティブ
            /// </summary>
            public void SetActive(bool isActive)
            {
                mGameObject.SetActive(isActive);
            }
        }
    }
}
