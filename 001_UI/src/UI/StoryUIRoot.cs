/*
 * Runs a story scene. From the static StoryUIData it gets the voice cue sheet, stops the BGM and
 * loads the AdventureUI scene additively. It then loads and starts the event script with hooks
 * that play a voice line for each text. EventScriptManager is pumped from DoUpdate; when the
 * script ends, sounds stop and the caller's OnEnded action runs.
 */
using Common;
using EventScript;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// ストーリーUIルート
	/// </summary>
	sealed public class StoryUIRoot : UIRootBase
	{
		/// <summary>
		/// ストーリーUI引数.
		///w/ボイスのCueSheet名とテキストIDを取るために必須.
		/// これがnullならエラーダイアログを表示したかったが
		/// 現在はPrefabを直接配置しているので、エラーダイアログを出しても良い状態にない.
		/// </summary>
		private static StoryUIData mStoryUIData = new StoryUIData(1, STORY_TYPE.MAIN, 1, null);
		/// <summary>w/ボイスのCueSheet名</summary>
		private string mCueSheetName;
		/// <summary>テキストID</summary>
		private int mTextId = 1;

		public static StoryUIData StoryUIData
		{
			get { return mStoryUIData; }
			set { mStoryUIData = value; }
		}

		protected override void DoAwake()
		{
			var id = StoryUIData.mStoryNo;
			var type = StoryUIData.mStoryType;
			var charaId = StoryUIData.mCharId;

			mCueSheetName = SoundManager.GetVoiceCueSheetName(type, id, charaId);

			// いったんBgm停止
			SoundManager.StopBgm();

			LevelLoader.LoadAdditive("AdventureUI", () =>
			{
				var root = GameObjectUtils.FindWithLog("AdventureUIRoot");
				var objectManager = new ObjectManager(root);

				// The hooks are static fields set with =, so the latest story replaces any earlier
				// ones; mEnded uses += and is removed again in OnEnded.
				IdolUtils.LoadEventScript(type, charaId, id, commands =>
				{
					// Dialog系が作られたとき
					ObjectManager.mCreatedCalcVoiceNumberCommand = data =>
					{
						// テキストIDをOffsetの値で更新する
						mTextId += data.Offset;
					};

					// テキストが作られたとき
					ObjectManager.mCreatedTextCommand = data =>
					{
						// テキストを表示後ボイスだけ再生
						SoundManager.PlayVoice(type, 0, id, mTextId, charaId, data.Name, data.VoiceCueName);
						// Voice ids follow the text count. With mTextId at 1, an offset of 3 makes
						// it 4; the next text plays voice 4 and leaves mTextId at 5.
						mTextId++;
					};

					// イベント再生
					EventScriptManager.Start(commands);

					// 背景変更が終了したとき
					ChangeBackgroundCommand.mEnded = () =>
					{
						// フェードイン再生
						FadeManager.FadeIn(null);
					};

					// スクリプト終了時
					EventScriptManager.mEnded += OnEnded;
				});
			});
		}

		/// <summary>
		/// ストーリー終了時
		/// </summary>
		private void OnEnded()
		{
			// すべてのSEとボイスを停止
			SoundManager.StopAllSe();
			SoundManager.StopVoice();

			// 引数に渡されたアクションを呼ぶ
			StoryUIData.OnEnded.Call();

			// 消してく
			EventScriptManager.mEnded -= OnEnded;
		}

		protected override void DoUpdate()
		{
			EventScriptManager.Update();
		}

		protected override void DoOnDestroy()
		{
			EventScriptManager.Clear();
			SoundManager.RemoveCueSheet(mCueSheetName);
		}

		/// <summary>
		/// AdventureUIのルートが出来ていたら消す
		/// </summary>
		static public void Clear()
		{
			GameObjectUtils.DestoryIfExist("AdventureUIRoot");
			GameObjectUtils.DestoryIfExist("StoryUIRoot");
		}
	}
}
